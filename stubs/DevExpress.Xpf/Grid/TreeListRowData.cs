// Stand-in for DevExpress's DevExpress.Xpf.Grid.TreeListRowData (compile-only, not served by any registry): the data of a tree list row.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Grid;

public class TreeListRowData
{
    public object Row { get; set; }
}
