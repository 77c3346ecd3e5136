/*
 * Saves a project from its detail view. Before the base save runs, if the position selected in the
 * detail view is an accessories container, the parent's SetProjectChildPositions is called with
 * the tree's selected position and that container. When ViewModel is not a ProjectDetailViewModel,
 * nothing is saved.
 */
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Wpf.Dimensioning.Modules.Project.ViewModels;
using Dorvolia.Wpf.WiSel.Base.Commands;
using Dorvolia.Wpf.WiSel.Base.ViewModels;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.Commands;

public class ProjectEntitySaveCommand : SaveEntityCommand<ProjectEntity>
{
    #region Constructors
    public ProjectEntitySaveCommand(BaseDetailEntityViewModel<ProjectEntity> vm) : base(vm)
    {
    }
    #endregion

    public override void Execute(object parameter)
    {
        if (ViewModel is not ProjectDetailViewModel projectDetailViewModel)
        {
            return;
        }

        if (projectDetailViewModel.PositionDetailViewModel?.SelectedItem is IAccessoriesContainer accessoriesContainer)
        {
            projectDetailViewModel.SetProjectChildPositions(projectDetailViewModel.PositionTreeViewModel.SelectedItem, accessoriesContainer);
        }

        base.Execute(parameter);
    }

}
