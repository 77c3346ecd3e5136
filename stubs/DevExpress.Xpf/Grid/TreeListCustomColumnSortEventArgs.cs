// Stand-in for DevExpress's DevExpress.Xpf.Grid.TreeListCustomColumnSortEventArgs (compile-only, not served by any registry): a custom sort comparison of two tree list nodes.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid;

public class TreeListCustomColumnSortEventArgs : RoutedEventArgs
{
}
