// Stand-in for DevExpress's DevExpress.Xpf.Grid.GridControl (compile-only, not served by any registry): a data grid; a plain stand-in without rows.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Grid;

public class GridControl : DataControlBase
{
    public DataViewBase View { get; set; }
    public List<GridColumn> Columns { get; } = new();
    public List<GridControlBand> Bands { get; } = new();
    public event DevExpress.Data.CustomSummaryEventHandler CustomSummary;
    public event SelectedItemChangedEventHandler SelectedItemChanged;
    public object GetRow(int rowHandle) => null;
    public GridControl GetDetail(int rowHandle) => null;
    public GridControl GetMasterGrid() => null;
    public int GetMasterRowHandle() => -1;
}
