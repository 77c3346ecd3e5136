// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.DataClasses.GridColumnModel (compile-only, not served by any registry): a column of a result grid.
namespace Dorvolia.Wpf.WiSel.Base.DataClasses;

public class GridColumnModel
{
}
