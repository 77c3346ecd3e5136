// Stand-in for DevExpress's DevExpress.Xpf.Grid.SelectedItemChangedEventHandler (compile-only, not served by any registry): handles a changed selected item.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Grid;

public delegate void SelectedItemChangedEventHandler(object sender, SelectedItemChangedEventArgs e);
