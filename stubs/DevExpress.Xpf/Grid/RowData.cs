// Stand-in for DevExpress's DevExpress.Xpf.Grid.RowData (compile-only, not served by any registry): the data of a grid row.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid;

public class RowData
{
    public object Row { get; set; }
}
