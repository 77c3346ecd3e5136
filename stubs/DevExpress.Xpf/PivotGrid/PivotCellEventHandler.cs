// Stand-in for DevExpress's DevExpress.Xpf.PivotGrid.PivotCellEventHandler (compile-only, not served by any registry): handles a pivot grid cell click.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.PivotGrid;

public delegate void PivotCellEventHandler(object sender, PivotCellEventArgs e);
