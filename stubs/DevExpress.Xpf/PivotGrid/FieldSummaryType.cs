// Stand-in for DevExpress's DevExpress.Xpf.PivotGrid.FieldSummaryType (compile-only, not served by any registry): how a pivot grid data field sums up.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.PivotGrid;

public enum FieldSummaryType
{
    Count,
    Sum,
    Min,
    Max,
    Average,
    CountDistinct
}
