// Stand-in for DevExpress's DevExpress.Xpf.Grid.TreeListCustomColumnSortEventArgs (compile-only, not served by any registry): a custom sort comparison of two tree list values.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid;

public class TreeListCustomColumnSortEventArgs : RoutedEventArgs
{
    public ColumnBase Column { get; set; }
    public object Value1 { get; set; }
    public object Value2 { get; set; }
    public int Result { get; set; }
}
