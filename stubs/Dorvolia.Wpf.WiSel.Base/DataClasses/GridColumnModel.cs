// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.DataClasses.GridColumnModel (compile-only, not served by any registry): a column of a result grid.
namespace Dorvolia.Wpf.WiSel.Base.DataClasses;

public class GridColumnModel
{
    public string Name { get; set; }
    public string DisplayName { get; set; }
    public string Binding { get; set; }
    public string Tooltip { get; set; }
    public int Index { get; set; }
    public double? Width { get; set; }
    public bool FixedWidth { get; set; }
    public bool IsVisible { get; set; } = true;
    public bool AllowFocus { get; set; } = true;
    public DevExpress.Utils.DefaultBoolean AllowEditing { get; set; }
    public DevExpress.Utils.DefaultBoolean AllowFiltering { get; set; }
    public DevExpress.Utils.DefaultBoolean AllowSorting { get; set; }
    public DevExpress.Data.Filtering.Helpers.ClauseType AutoFilterCriteria { get; set; }
    public DevExpress.XtraGrid.ColumnGroupInterval GroupInterval { get; set; }
    public System.Windows.Data.IValueConverter ValueConverter { get; set; }
}
