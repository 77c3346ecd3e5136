// Stand-in for DevExpress's DevExpress.Xpf.Grid.DragDrop.TreeListDropEventArgs (compile-only, not served by any registry): rows dropped on a tree list.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid.DragDrop;

public class TreeListDropEventArgs : RoutedEventArgs
{
}
