// Stand-in for DevExpress's DevExpress.Xpf.PivotGrid.PivotCellEventArgs (compile-only, not served by any registry): a pivot grid cell that was clicked.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.PivotGrid;

public class PivotCellEventArgs : RoutedEventArgs
{
}
