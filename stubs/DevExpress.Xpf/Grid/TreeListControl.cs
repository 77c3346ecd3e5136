// Stand-in for DevExpress's DevExpress.Xpf.Grid.TreeListControl (compile-only, not served by any registry): a tree list; a plain stand-in without nodes.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Grid;

public class TreeListControl : DataControlBase
{
    public TreeListView View { get; set; }
    public List<TreeListColumn> Columns { get; } = new();
    public event ItemsSourceChangedEventHandler ItemsSourceChanged;
    public void SortBy(string fieldName) { foreach (var column in Columns) column.SortIndex = column.FieldName == fieldName ? 0 : -1; }
}
