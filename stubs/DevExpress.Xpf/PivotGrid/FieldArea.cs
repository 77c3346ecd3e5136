// Stand-in for DevExpress's DevExpress.Xpf.PivotGrid.FieldArea (compile-only, not served by any registry): where a pivot grid field is shown.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.PivotGrid;

public enum FieldArea
{
    RowArea,
    ColumnArea,
    FilterArea,
    DataArea
}
