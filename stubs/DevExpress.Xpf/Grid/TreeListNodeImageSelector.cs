// Stand-in for DevExpress's DevExpress.Xpf.Grid.TreeListNodeImageSelector (compile-only, not served by any registry): picks the image of a tree list node.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Interactivity;

namespace DevExpress.Xpf.Grid;

public abstract class TreeListNodeImageSelector
{
    public abstract System.Windows.Media.ImageSource Select(TreeListRowData rowData);
}
