// Stand-in for DevExpress's DevExpress.Xpf.Grid.ColumnBase (compile-only, not served by any registry): a column of a grid.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Grid;

public abstract class ColumnBase : DependencyObject
{
    public string FieldName { get; set; }
    public object Header { get; set; }
    public bool AllowEditing { get; set; } = true;
    public bool IsSorted => SortIndex >= 0;
    public int SortIndex { get; set; } = -1;
}
