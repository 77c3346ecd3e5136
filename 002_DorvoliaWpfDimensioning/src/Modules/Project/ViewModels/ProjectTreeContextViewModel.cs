/*
 * Hosts a PositionTreeViewModel as the side-context detail view of a project and routes navigation
 * requests to it. The caption names the tree's current project. It is re-raised when the tree
 * switches projects, through CurrentProjectChanged, or when that project's Caption changes,
 * through a PropertyChanged subscription that OnProjectChanged moves from the old project to the
 * new one. Navigation parameters open, extend, export, create or clear the project, and closing
 * offers to save unsaved data before detaching.
 */
using DevExpress.Mvvm;
using System.ComponentModel;
using DevExpress.Xpf.Core;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;
using Dorvolia.Wpf.WiSel.Contracts.DataClasses;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.ViewModels;

public class ProjectTreeContextViewModel : BaseContextEntityViewModel<ProjectPositionEntity, ProjectPositionEntity>,
                                           ISupportParameter
{
    public ProjectTreeContextViewModel(IDocumentModule module, PositionTreeViewModel positionTreeViewModel)
        : base(module, null, positionTreeViewModel)
    {
        // Assigning through the setter subscribes to CurrentProjectChanged. The setter first
        // detaches from whatever DetailViewModel already holds, so the same tree is not subscribed
        // twice.
        PositionTreeViewModel = positionTreeViewModel;
        InitAsSideContextProjectTree();
        ViewMode = ViewModes.CreateNewEntity;
    }

    public PositionTreeViewModel PositionTreeViewModel
    {
        get => (PositionTreeViewModel)DetailViewModel;
        set
        {
            var oldValue = (PositionTreeViewModel)DetailViewModel;
            UnregisterEvents(oldValue);
            DetailViewModel = value;
            RegisterEvents(value);
        }
    }

    private void UnregisterEvents(PositionTreeViewModel value)
    {
        if (value == null)
        {
            return;
        }

        value.CurrentProjectChanged -= OnProjectChanged;
    }

    private void RegisterEvents(PositionTreeViewModel value)
    {
        if (value == null)
        {
            return;
        }

        value.CurrentProjectChanged += OnProjectChanged;
    }

    private void OnProjectChanged(object sender, ValueChangedEventArgs<ProjectEntity> e)
    {
        void RegisterProjectProertyEvents(ProjectEntity project)
        {
            if (project == null)
            {
                return;
            }

            project.PropertyChanged += ProjectOnPropertyChanged;
        }

        void UnregisterProjectProertyEvents(ProjectEntity project)
        {
            if (project == null)
            {
                return;
            }

            project.PropertyChanged -= ProjectOnPropertyChanged;
        }

        // Detach from the previous project before attaching to the new one, so edits to a project
        // that is no longer current do not touch the caption; then refresh the caption for the
        // switch itself.
        UnregisterProjectProertyEvents(e.OldValue);
        RegisterProjectProertyEvents(e.NewValue);
        OnPropertyChanged(nameof(Caption));
    }

    private void ProjectOnPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(ProjectEntity.Caption))
        {
            OnPropertyChanged(nameof(Caption));
        }
    }

    /// <summary>
    /// With no current project the name part is empty, giving the glossary word followed by ''.
    /// </summary>
    public override string Caption => $"{Dorvolia.Glossary.WiSel.Project} '{PositionTreeViewModel?.CurrentProject?.Caption}'";

    public void InitAsSideContextProjectTree()
    {
        IsActive = true;
    }

    public override void OnClosing(CancelEventArgs cancelEventArgs)
    {
        // The && short-circuit shows the save prompt only when there is unsaved data, and saving
        // runs only if AskToSaveData returns true.
        if (PositionTreeViewModel.ContainsUnsavedData && PositionTreeViewModel.AskToSaveData())
        {
            PositionTreeViewModel.SaveProjectCommand.Execute(null);
        }

        if (PositionTreeViewModel != null)
        {
            PositionTreeViewModel.CurrentProjectChanged -= OnProjectChanged;
        }

        base.OnClosing(cancelEventArgs);
    }

    protected override void OnParameterChanged(object parameter)
    {
        // Anything that is not a NavigationParameter is ignored.
        if (parameter is not NavigationParameter navigationParameter)
        {
             return;
        }

        switch (navigationParameter.Action)
        {
            case NavigationAction.NavigateTo:
            {
                // Zero and negative ids are skipped; a null TargetId is not, because the negated
                // pattern also matches null.
                if (navigationParameter.TargetId is not <= 0)
                {
                    PositionTreeViewModel.OpenProjectCommand?.Execute(navigationParameter.TargetId);
                }

                break;
            }
            case NavigationAction.AddNew:
            {
                if (navigationParameter.ActionParameter is ProjectPositionEntity parentPosition)
                {
                    // The parent position goes to AddNewPositionCommand after checking that a
                    // project is set, and the view is then made active.
                    PositionTreeViewModel.AssertCurrentProjectIsSet();
                    PositionTreeViewModel.AddNewPositionCommand?.Execute(parentPosition);
                    IsActive = true;
                }

                break;
            }
            case NavigationAction.Export:
            {
                if (navigationParameter.ActionParameter is ProjectPositionEntity exportablePosition)
                {
                    PositionTreeViewModel.ExportGaebPosition(exportablePosition);
                }

                break;
            }
            case NavigationAction.CreateNew:
            {
                if (navigationParameter.TargetId is not <= 0)
                {
                    // Opens the target project only if none is open yet; a project that is already
                    // open is kept even if its id differs from TargetId.
                    if (PositionTreeViewModel.CurrentProject == null)
                    {
                        PositionTreeViewModel.OpenProjectCommand?.Execute(navigationParameter.TargetId);
                    }


                    // Re-dispatches CreateNew through the Navigator with the original source
                    // context and ActionParameter. NavigateToAsync is not awaited, so this method
                    // returns before navigation finishes.
                    var param = Navigator.CreateNavigationParameter(
                        navigationParameter.SourceModuleContext,
                        null,
                        ModuleContext,
                        Region.SideContext,
                        Region,
                        NavigationAction.CreateNew,
                        navigationParameter.ActionParameter);
                    param.TargetId = PositionTreeViewModel.CurrentProject?.Id;
                    Navigator.NavigateToAsync(param);
                }

                break;
            }
            case NavigationAction.NavigateToExactEntity:
            {
                // Clears the current project unless a positive TargetId names a different one.
                // With current project 7, a TargetId of 7, 0 or null clears it, while 5 leaves it.
                if (navigationParameter.TargetId is > 0 && navigationParameter.TargetId != PositionTreeViewModel.CurrentProject?.Id)
                {
                    return;
                }

                PositionTreeViewModel.CurrentProject = null;
                break;
            }
        }
    }
}
