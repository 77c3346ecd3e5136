// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.ViewModels.FolderBrowserDialogViewModel (compile-only, not served by any registry): asks the user for a folder.
namespace Dorvolia.Wpf.WiSel.Base.ViewModels;

public class FolderBrowserDialogViewModel
{
    public string StartPath { get; set; }
    public string Description { get; set; }
    public string ResultPath { get; set; }
    public bool ShowDialog() => false;
}
