// Stand-in for DevExpress's DevExpress.Xpf.Grid.GridColumn (compile-only, not served by any registry): a column of a table grid.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Grid;

public class GridColumn : ColumnBase
{
}
