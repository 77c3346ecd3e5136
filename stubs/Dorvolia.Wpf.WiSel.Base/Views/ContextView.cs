// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.Views.ContextView (compile-only, not served by any registry): the host's frame of a module: filter, list and detail.
namespace Dorvolia.Wpf.WiSel.Base.Views;

public class ContextView : System.Windows.Controls.UserControl
{
    public object DetailControl { get; set; }
}
