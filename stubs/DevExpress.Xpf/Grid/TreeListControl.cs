// Stand-in for DevExpress's DevExpress.Xpf.Grid.TreeListControl (compile-only, not served by any registry): a tree list.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Grid;

public class TreeListControl : Control
{
    public object ItemsSource { get; set; }
    public TreeListView View { get; set; }
    public List<TreeListColumn> Columns { get; } = new();
}
