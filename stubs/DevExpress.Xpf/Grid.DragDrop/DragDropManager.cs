// Stand-in for DevExpress's DevExpress.Xpf.Grid.DragDrop.DragDropManager (compile-only, not served by any registry): the rows being dragged.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid.DragDrop;

public class DragDropManager
{
    public IEnumerable<object> DraggingRows { get; set; } = Array.Empty<object>();
}
