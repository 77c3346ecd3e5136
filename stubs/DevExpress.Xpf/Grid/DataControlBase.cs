// Stand-in for DevExpress's DevExpress.Xpf.Grid.DataControlBase (compile-only, not served by any registry): the base of grid and tree list controls.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Grid;

public abstract class DataControlBase : Control
{
    public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(nameof(ItemsSource), typeof(object), typeof(DataControlBase));
    public object ItemsSource { get => GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
    public object SelectedItem { get; set; }
    public object CurrentItem { get; set; }
    public int[] GetSelectedRowHandles() => Array.Empty<int>();
}
