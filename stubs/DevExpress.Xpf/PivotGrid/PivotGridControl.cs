// Stand-in for DevExpress's DevExpress.Xpf.PivotGrid.PivotGridControl (compile-only, not served by any registry): a pivot grid.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.PivotGrid;

public class PivotGridControl : Control
{
    public object ItemsSource { get; set; }
    public List<PivotGridField> Fields { get; } = new();
    public event PivotCellEventHandler CellClick;
    public event RoutedEventHandler FocusedCellChanged;
    public PivotCellBaseEventArgs GetFocusedCellInfo() => null;
}
