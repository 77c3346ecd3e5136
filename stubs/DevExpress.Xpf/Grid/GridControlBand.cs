// Stand-in for DevExpress's DevExpress.Xpf.Grid.GridControlBand (compile-only, not served by any registry): a band (column group) of a table grid.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Grid;

[ContentProperty(nameof(Columns))] public class GridControlBand : DependencyObject
{
    public List<GridColumn> Columns { get; } = new();
}
