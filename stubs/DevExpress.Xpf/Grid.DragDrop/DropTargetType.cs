// Stand-in for DevExpress's DevExpress.Xpf.Grid.DragDrop.DropTargetType (compile-only, not served by any registry): where dropped rows go.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid.DragDrop;

public enum DropTargetType
{
    None,
    InsertRowsBefore,
    InsertRowsAfter,
    InsertRowsIntoNode,
    InsertRowsIntoGroup
}
