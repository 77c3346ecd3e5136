// Stand-in for DevExpress's DevExpress.Xpf.PivotGrid.DataBindingBase (compile-only, not served by any registry): what a pivot grid field reads.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.PivotGrid;

public abstract class DataBindingBase
{
}
