// Stand-in for DevExpress's DevExpress.Xpf.Grid.DataControlBase (compile-only, not served by any registry): the base of grid and tree list controls.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid;

public abstract class DataControlBase : Control
{
    public int[] GetSelectedRowHandles() => Array.Empty<int>();
}
