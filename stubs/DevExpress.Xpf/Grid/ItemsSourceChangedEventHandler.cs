// Stand-in for DevExpress's DevExpress.Xpf.Grid.ItemsSourceChangedEventHandler (compile-only, not served by any registry): handles a changed items source.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Grid;

public delegate void ItemsSourceChangedEventHandler(object sender, ItemsSourceChangedEventArgs e);
