// Stand-in for DevExpress's DevExpress.Xpf.Grid.GridControl (compile-only, not served by any registry): a data grid.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Grid;

public class GridControl : Control
{
    public object ItemsSource { get; set; }
    public DataViewBase View { get; set; }
    public List<GridColumn> Columns { get; } = new();
    public List<GridControlBand> Bands { get; } = new();
}
