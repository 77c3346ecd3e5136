/*
 * Adds a project position under the position selected in the tree, or under the project's root
 * position when nothing is selected, and then selects the new position. The tree view model
 * supplies the selection, the read-only flag, the current project and the view mode; the injected
 * initializer builds the position.
 */
using System;
using DevExpress.Utils;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Dimensioning.Contracts.Project;
using Dorvolia.Wpf.Dimensioning.Modules.Project.ViewModels;
using Dorvolia.Wpf.WiSel.Base.Commands;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.Commands;

/// <summary>
/// Command that creates a new ProjectPosition based on the currently selected in the PositionTreeView
/// </summary>
public class AddNewPositionCommand : UiDelegateCommandBase
{
    public AddNewPositionCommand(
        IProjectPositionInitializer projectPositionInitializer,
        PositionTreeViewModel vm)
    {
        positionTreeViewModel = vm;
        this.projectPositionInitializer = projectPositionInitializer;
    }

    public Func<bool> CanExecuteFunction { get; set; }
    /// <summary>
    /// When CanExecuteFunction is set, its result replaces the base check.
    /// The read-only and current-project checks always apply.
    /// </summary>
    public override bool CanExecute(object parameter)
    {
        // Example: with CanExecuteFunction returning true but ReadOnly true, the result is false;
        // with no function set, the base check decides together with the two tree conditions.
        return (CanExecuteFunction?.Invoke() ?? base.CanExecute(parameter))
                                            && positionTreeViewModel.ReadOnly == false
                                            && positionTreeViewModel.CurrentProject != null;
    }

    public override bool IsVisible(object parameter)
    {
        // Visible whenever the view mode has the full-view or detail-view flag set; any other mode
        // hides the command.
        return positionTreeViewModel.ViewMode.HasAnyFlag(ViewModes.FullView, ViewModes.DetailView);
    }

    public override void Execute(object parameter)
    {
        // Execute repeats the check because it can be called directly, without the UI asking
        // CanExecute first.
        if (!CanExecute(parameter))
        {
            return;
        }

        var currentPosition = positionTreeViewModel.SelectedItem ?? positionTreeViewModel.CurrentProject.RootPosition;
        var result =
            projectPositionInitializer.InitializePosition(positionTreeViewModel.CurrentProject, currentPosition, parameter as ProjectPositionEntity);
        positionTreeViewModel.SelectedItem = result;
    }

    private readonly PositionTreeViewModel positionTreeViewModel;
    private readonly IProjectPositionInitializer projectPositionInitializer;
}
