// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.DataClasses.ToolbarButtonModel (compile-only, not served by any registry): a button of a toolbar.
namespace Dorvolia.Wpf.WiSel.Base.DataClasses;

public class ToolbarButtonModel
{
    public object Content { get; set; }
    public System.Windows.Input.ICommand Command { get; set; }
    public System.Windows.Media.ImageSource Image { get; set; }
}
