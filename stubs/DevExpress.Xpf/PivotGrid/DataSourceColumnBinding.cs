// Stand-in for DevExpress's DevExpress.Xpf.PivotGrid.DataSourceColumnBinding (compile-only, not served by any registry): a pivot grid field bound to a column of the data source.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.PivotGrid;

public class DataSourceColumnBinding : DataBindingBase
{
    public string ColumnName { get; set; }
}
