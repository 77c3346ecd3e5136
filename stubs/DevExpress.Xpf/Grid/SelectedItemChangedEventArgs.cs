// Stand-in for DevExpress's DevExpress.Xpf.Grid.SelectedItemChangedEventArgs (compile-only, not served by any registry): a grid's changed selected item.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid;

public class SelectedItemChangedEventArgs : RoutedEventArgs
{
    public object NewItem { get; set; }
    public object OldItem { get; set; }
}
