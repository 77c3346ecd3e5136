// Stand-in for DevExpress's DevExpress.Xpf.PivotGrid.PivotGridField (compile-only, not served by any registry): a field of a pivot grid.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.PivotGrid;

public class PivotGridField : DependencyObject
{
    public FieldArea Area { get; set; }
    public bool Visible { get; set; } = true;
    public FieldSummaryType SummaryType { get; set; }
    public DataBindingBase DataBinding { get; set; }
}
