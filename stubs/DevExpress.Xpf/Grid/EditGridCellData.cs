// Stand-in for DevExpress's DevExpress.Xpf.Grid.EditGridCellData (compile-only, not served by any registry): the data of a grid cell in edit.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid;

public class EditGridCellData
{
    public ColumnBase Column { get; set; }
    public RowData RowData { get; set; }
    public DataViewBase View { get; set; }
}
