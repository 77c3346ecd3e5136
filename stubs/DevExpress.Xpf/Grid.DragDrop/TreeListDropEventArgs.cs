// Stand-in for DevExpress's DevExpress.Xpf.Grid.DragDrop.TreeListDropEventArgs (compile-only, not served by any registry): rows dropped on a tree list.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid.DragDrop;

public class TreeListDropEventArgs : RoutedEventArgs
{
    public object DataControl { get; set; }
    public object SourceControl { get; set; }
    public DragDropManager SourceManager { get; set; }
    public DropTargetType DropTargetType { get; set; }
    public DevExpress.Xpf.Grid.TreeListNode TargetNode { get; set; }
}
