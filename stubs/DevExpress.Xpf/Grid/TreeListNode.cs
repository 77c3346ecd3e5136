// Stand-in for DevExpress's DevExpress.Xpf.Grid.TreeListNode (compile-only, not served by any registry): a node of a tree list.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid;

public class TreeListNode
{
    public object Content { get; set; }
}
