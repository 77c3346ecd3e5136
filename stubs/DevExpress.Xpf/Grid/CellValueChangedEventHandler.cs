// Stand-in for DevExpress's DevExpress.Xpf.Grid.CellValueChangedEventHandler (compile-only, not served by any registry): handles a cell value change.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Grid;

public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
