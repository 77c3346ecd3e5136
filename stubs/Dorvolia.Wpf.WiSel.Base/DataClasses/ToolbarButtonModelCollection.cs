// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.DataClasses.ToolbarButtonModelCollection (compile-only, not served by any registry): the buttons of a toolbar.
namespace Dorvolia.Wpf.WiSel.Base.DataClasses;

public class ToolbarButtonModelCollection : System.Collections.ObjectModel.ObservableCollection<object>
{
}
