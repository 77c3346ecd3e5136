// Stand-in for DevExpress's DevExpress.Xpf.Grid.DataViewBase (compile-only, not served by any registry): the view (table or tree) of a grid.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Grid;

public abstract class DataViewBase : Control
{
    public void PostEditor() { }
}
