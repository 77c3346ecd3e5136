// Stand-in for DevExpress's DevExpress.Xpf.Grid.ItemsSourceChangedEventArgs (compile-only, not served by any registry): a grid's changed items source.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid;

public class ItemsSourceChangedEventArgs : RoutedEventArgs
{
}
