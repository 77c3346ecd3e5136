// Stand-in for DevExpress's DevExpress.Xpf.Grid.TableView (compile-only, not served by any registry): the table view of a grid.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Grid;

public class TableView : DataViewBase
{
    public bool AutoWidth { get; set; }
    public bool ShowGroupPanel { get; set; } = true;
    public DataTemplate RowDetailsTemplate { get; set; }
    public event CellValueChangedEventHandler CellValueChanging;
}
