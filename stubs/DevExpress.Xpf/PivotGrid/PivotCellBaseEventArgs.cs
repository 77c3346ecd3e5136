// Stand-in for DevExpress's DevExpress.Xpf.PivotGrid.PivotCellBaseEventArgs (compile-only, not served by any registry): the values of a pivot grid cell.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.PivotGrid;

public class PivotCellBaseEventArgs : EventArgs
{
    public object GetFieldValue(PivotGridField field) => null;
}
