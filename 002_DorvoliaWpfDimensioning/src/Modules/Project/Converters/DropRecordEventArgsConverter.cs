/*
 * Turns a tree-list drop event into a MovePositionEventArg that carries the dragged project
 * positions, the position dropped onto, the drop placement and whether the drag came from another
 * control, so a command can handle the move.
 */
using System.Linq;
using DevExpress.Mvvm.UI;
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.DragDrop;
using Dorvolia.Dimensioning.Entities;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.Converters;

public class DropRecordEventArgsConverter : EventArgsConverterBase<TreeListDropEventArgs>
{
    protected override object Convert(object sender, TreeListDropEventArgs args)
    {
        MovePositionEventArg operationArgs = new MovePositionEventArg();
        var draggingPositions = args.SourceManager.DraggingRows.OfType<TreeListNode>();
        // Rows whose content is not a ProjectPositionEntity become null entries in the array
        // rather than being left out.
        operationArgs.SourcePositions = draggingPositions.Select(n =>n.Content as ProjectPositionEntity).ToArray();
        operationArgs.TargetPositionEntity = args.TargetNode.Content as ProjectPositionEntity;
        operationArgs.DropTargetType = args.DropTargetType;
        // True when the drag started in a different control from the one receiving the drop.
        operationArgs.IsFromOutside = args.SourceControl != args.DataControl;
        return operationArgs;
    }
}

public class MovePositionEventArg
{
    public System.Windows.DragDropKeyStates KeyStates { get; internal set; }
    public ProjectPositionEntity TargetPositionEntity { get; internal set; }
    public bool IsFromOutside { get; internal set; }
    public ProjectPositionEntity[] SourcePositions { get; set; }
    public DropTargetType DropTargetType { get; set; }
    public bool Handled { get; set; }
}
