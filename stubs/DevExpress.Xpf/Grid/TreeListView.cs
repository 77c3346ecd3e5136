// Stand-in for DevExpress's DevExpress.Xpf.Grid.TreeListView (compile-only, not served by any registry): the tree view of a tree list.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Grid;

public class TreeListView : DataViewBase
{
    public bool AutoExpandAllNodes { get; set; }
    public bool AutoWidth { get; set; }
    public string ChildNodesPath { get; set; }
    public bool ShowNodeImages { get; set; }
    public TreeDerivationMode TreeDerivationMode { get; set; }
    public TreeListNodeImageSelector NodeImageSelector { get; set; }
    public event RoutedEventHandler StartSorting;
    public IEnumerable<ColumnBase> VisibleColumns => (Parent as TreeListControl)?.Columns ?? Enumerable.Empty<ColumnBase>();
    public void ExpandAllNodes() { }
}
