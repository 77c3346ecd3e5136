// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.ViewModels.FileDialogsViewModel (compile-only, not served by any registry): asks the user for a file.
namespace Dorvolia.Wpf.WiSel.Base.ViewModels;

public class FileDialogsViewModel
{
    public string Filter { get; set; }
    public string Title { get; set; }
    public string InitialDirectory { get; set; }
    public bool DialogResult { get; private set; }
    public string ResultFileName { get; private set; }
    public void Open() => DialogResult = false;
}
