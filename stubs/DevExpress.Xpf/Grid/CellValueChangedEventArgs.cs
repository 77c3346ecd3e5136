// Stand-in for DevExpress's DevExpress.Xpf.Grid.CellValueChangedEventArgs (compile-only, not served by any registry): a cell value that is being or was changed.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Grid;

public class CellValueChangedEventArgs : RoutedEventArgs
{
}
