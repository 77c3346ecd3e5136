/*
 * Backs a tree view of one project's positions. It loads or creates a ProjectEntity inside a unit
 * of work on the project data manager and exposes the project's root position as the tree's only
 * top-level item. Commands open, create, save, print and export the project, and delete or
 * drag-move positions. Opening runs through OpenProjectExecute, which may offer to save, show a
 * project-selection dialog, and then run NewProjectCommand or OpenCommand; both end by setting
 * CurrentProject. That setter records the project as last viewed and may queue an update dialog
 * once per project. Deletes and moves renumber the affected sibling lists, and saves broadcast a
 * DataChangedMessage that other instances use to reload the same project.
 */
#nullable enable
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Printing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using DevExpress.Mvvm;
using DevExpress.Mvvm.Native;
using DevExpress.Mvvm.POCO;
using DevExpress.Mvvm.UI;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid.DragDrop;
using Ninject;
using Ninject.Parameters;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.DataManager.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Project;
using Dorvolia.Logic.Dimensioning.Contracts.Project;
using Dorvolia.Logic.Update.Contracts;
using Dorvolia.Wpf.Dimensioning.Modules.Project.Commands;
using Dorvolia.Wpf.Dimensioning.Modules.Project.Dialogs;
using Dorvolia.Wpf.Dimensioning.Modules.Project.Reports;
using Dorvolia.Wpf.Dimensioning.Modules.Project.Views;
using Dorvolia.Wpf.Dimensioning.Reports;
using Dorvolia.Wpf.WiSel.Base.Commands;
using Dorvolia.Wpf.WiSel.Base.Reporting;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;
using Dorvolia.Wpf.WiSel.Contracts.DataClasses;
using PrintPreviewViewModel=Dorvolia.Wpf.WiSel.Base.Dialogs.PrintPreview.PrintPreviewViewModel;
using Dorvolia.Glossary;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Wpf.WiSel.Base.Messages;
using DevExpress.Xpf.Grid;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.ViewModels;

/// <summary>
/// Detail view model whose entity type is a project position: SelectedItem is a position in the
/// tree, while the project itself is held in CurrentProject.
/// </summary>
public class PositionTreeViewModel : BaseDetailEntityViewModel<ProjectPositionEntity>
  , IExportCommandContainer
{
    private readonly INavigationParameterFactory navigationParameterFactory;
    private readonly IProjectPositionInitializer positionInitializer;
    private readonly IProjectPositionNumberProvider projectPositionNumberProvider;
    private readonly ICloneFactory cloner;
    private readonly IPriceListProvider priceListProvider;
    private readonly IProjectUpdater projectUpdater;
    /// <summary>
    /// Used only by CustomColumnSortCommandExecute to order the PositionNr column.
    /// </summary>
    private readonly PositionNrComparer positionNrComparer;

    /// <summary>
    /// Guid of the last project assigned to CurrentProject. Comparing against it lets
    /// updateViewShown reset only when a different project is loaded, so reloading the same project
    /// does not queue the update dialog again.
    /// </summary>
    private string? lastProjectGuid;
    /// <summary>
    /// True once the update dialog has been queued for the project identified by lastProjectGuid.
    /// </summary>
    private bool updateViewShown;
    private ProjectEntity? currentProject;

    public IUiDelegateCommand RefreshListEntryCommand { get; }

    public AddNewPositionCommand AddNewPositionCommand { get; set; }

    public event EventHandler<ValueChangedEventArgs<ProjectEntity>>? CurrentProjectChanged;

    /// <summary>
    /// Raised by the CurrentProject setter after the property notifications, carrying the old and
    /// the new project.
    /// </summary>
    protected virtual void OnCurrentProjectChanged(ValueChangedEventArgs<ProjectEntity> e)
    {
        CurrentProjectChanged?.Invoke(this, e);
    }

    /// <summary>
    /// Two data managers are injected. The first becomes DataManager and is used for loading,
    /// saving and deleting. The second only records which project was viewed last.
    /// </summary>
    public PositionTreeViewModel(INavigationParameterFactory parameterFactory,
        IProjectDataManager entityManagerProjectPositions,
        IProjectDataManager projectViewedManager,
        IProjectPositionInitializer positionInitializer,
        IProjectPositionNumberProvider projectPositionNumberProvider,
        ICloneFactory cloner,
        IPriceListProvider priceListProvider,
        IProjectUpdater projectUpdater,
        Microsoft.Extensions.Logging.ILogger logger,
        PositionNrComparer positionNrComparer,
        ExportCommand exportCommand)
    {
        Purpose = ViewModelPurpose.ForPlanning;
        navigationParameterFactory = parameterFactory;
        ProjectViewedDataManager = projectViewedManager;
        DataManager = entityManagerProjectPositions;
        // Whenever a ProjectEntity is queried, its contact list comes with it, including each
        // contact with its persons, each contact person, and all positions.
        DataManager.AddInclude<ProjectEntity>(qp => qp.Include(projectEntity => projectEntity.ProjectContactList)
                .ThenInclude(personContact => personContact.Contact)
                .ThenInclude(contact => contact!.ContactPersons)
                .Include(p => p.ProjectContactList)
                .ThenInclude(personContact => personContact!.ContactPerson)
                .Include(p => p.Positions)
        );

        this.positionInitializer = positionInitializer;
        this.projectPositionNumberProvider = projectPositionNumberProvider;
        this.cloner = cloner;
        this.priceListProvider = priceListProvider;

        this.positionNrComparer = positionNrComparer;

        this.projectUpdater = projectUpdater;
        Logger = logger;

        RefreshListEntryCommand = new RefreshEntityWithIdCommand<ProjectPositionEntity>(this);
        ShowReferencedCommand = new DelegateCommand<object>(ShowReferenced);
        // Resolved through the kernel, with this view model passed as the constructor argument
        // named vm.
        AddNewPositionCommand = Kernel!.Get<AddNewPositionCommand>(new ConstructorArgument("vm", this));

        // Deleting is allowed only when the view is editable and a non-root position is selected;
        // DeletePositionExecute additionally requires a parent.
        DeletePosition = new DelegateCommand(
            DeletePositionExecute,
            () => !ReadOnly && SelectedItem != null && SelectedItem.PositionType != ProjectPositionType.Root
        );

        MovePositionCommand = new DelegateCommand<TreeListDropEventArgs>(MovePositionExecute, MovePositionCanExecute);
        NewProjectCommand = new DelegateCommand(NewProjectCommandExecute);
        OpenCommand = new DelegateCommand<NavigationParameter>(OpenExecute, OpenCanExecute);
        OpenProjectCommand = new DelegateCommand<long?>(OpenProjectExecute);
        SaveProjectCommand = new DelegateCommand(SaveProjectExecute);

        PrintCommand = new DelegateCommand(Print);

        ExportCommand = exportCommand;
        ExportCommand.SetParentViewModel(this);

        // Starts read-only; DeletePosition and MovePositionCommand both check this flag.
        ReadOnly = true;

        // Instances that save a project broadcast this message, and OnProjectDataExternalyChanged
        // reloads when the message concerns the loaded project. OnClosing removes the
        // registration.
        DefaultMessenger.Register<DataChangedMessage<ProjectEntity>>(this, OnProjectDataExternalyChanged);
    }

    /// <summary>
    /// Detaches the caption handler from the selected position and unregisters from the messenger,
    /// so a closed view model no longer reacts to caption edits or reload messages.
    /// </summary>
    public override void OnClosing(CancelEventArgs cancelEventArgs)
    {
        base.OnClosing(cancelEventArgs);

        if (SelectedItem != null)
        {
            SelectedItem.PropertyChanged -= CurrentPosition_PropertyChanged;
        }
        DefaultMessenger.Unregister(this);
    }

    /// <summary>
    /// Assigning the same instance does nothing. For a non-null project the setter marks it as last
    /// viewed and, if the updater reports that it needs an update, calls UpdateProject before any
    /// notification is raised. ItemsSource is notified as well because its value is derived from
    /// this property.
    /// </summary>
    public ProjectEntity? CurrentProject
    {
        get => currentProject;
        set
        {
            if (Equals(currentProject, value))
                return;
            var oldProject = currentProject;
            currentProject = value;

            if (currentProject != null)
            {
                // The flag is reset only when the guid differs. Reopening the same project, for
                // example after an external change, keeps it true.
                if (lastProjectGuid != currentProject.Guid)
                {
                    updateViewShown = false;
                }
                lastProjectGuid = currentProject.Guid;

                ProjectViewedDataManager.SetLastViewed(currentProject.Id);
                if (projectUpdater.NeedsUpdate(currentProject))
                {
                    UpdateProject();
                }
            }

            OnPropertyChanged(nameof(CurrentProject));
            OnPropertyChanged(nameof(ItemsSource));

            OnCurrentProjectChanged(new ValueChangedEventArgs<ProjectEntity>(oldProject, value));
        }
    }

    /// <summary>
    /// Forces an arrow cursor while the dialog may be shown, then restores the previous override
    /// cursor. ViewLocator.Default is pointed at this assembly so the dialog service can resolve
    /// ProjectUpdateView by name.
    /// </summary>
    private void UpdateProject()
    {
        var oldCursor = Mouse.OverrideCursor;
        Mouse.OverrideCursor = Cursors.Arrow;

        var dlgService = GetService<IDialogService>("DefaultDialogService");
        ViewLocator.Default = new ViewLocator(GetType().Assembly);

        // Runs at most once per project guid; lastProjectGuid governs the reset.
        if (!updateViewShown)
        {
            ShowProjectUpdateView(dlgService);
            updateViewShown = true;
        }

        Mouse.OverrideCursor = oldCursor;
    }

    /// <summary>
    /// The dialog is posted to the dispatcher at Background priority, so it opens after the current
    /// work, such as the CurrentProject setter's notifications, has finished instead of inside the
    /// setter. Its only button is a cancel command captioned OK.
    /// </summary>
    private void ShowProjectUpdateView(IDialogService dlgService)
    {
        var updateViewModel = Kernel!.Get<ProjectUpdateViewModel>();
        updateViewModel.SetParentViewModel(this);
        updateViewModel.Project = CurrentProject;
        updateViewModel.ProjectUpdater = projectUpdater;

        var cancelCommand = new UICommand { Id = MessageBoxResult.Cancel, Caption = "OK", IsCancel = true, IsDefault = false, };

        Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new Action(() =>
        {
            dlgService.ShowDialog([
                    cancelCommand
                ],
                Glossary.Dimensioning.UpdateProducts,
                nameof(ProjectUpdateView),
                updateViewModel,
                null, this);
        }));
    }

    /// <summary>
    /// Each read returns a new one-element collection holding the root position, so the tree
    /// reaches every other position through ChildPositions. Returns null when there is no project
    /// or no root.
    /// </summary>
    public ObservableCollection<ProjectPositionEntity>? ItemsSource
    {
        get
        {
            if (CurrentProject?.RootPosition != null)
                return
                [
                    CurrentProject.RootPosition
                ];
            return null;
        }
    }

    public DelegateCommand<object> ShowReferencedCommand { get; set; }

    /// <summary>
    /// Acts only for reference and root positions; other position types and arguments that are not
    /// positions are ignored. For the root, which has no parent, the target is the project id, and
    /// a negative id means the project is not yet saved, so the user is told to save first. For a
    /// reference position, the position itself becomes the action parameter.
    /// </summary>
    private void ShowReferenced(object obj)
    {
        if (obj is not ProjectPositionEntity proPos) return;
        if (proPos.PositionType != ProjectPositionType.Reference &&
            proPos.PositionType != ProjectPositionType.Root)
        {
            return;
        }

        var navPar = navigationParameterFactory.Create(proPos.SearchModuleContext, null, ModuleContext.Project, Region.MainRegion, Region.MainRegion, NavigationAction.Select, null);
        if (proPos.ParentPosition == null)
        {
            navPar.TargetId = CurrentProject!.Id;
            if (navPar.TargetId < 0)
            {
                MessageBoxService.Show(Glossary.Dimensioning.SaveBeforeShowProject, Glossary.Dimensioning.ProjectNotSaved);
                return;
            }
        }
        else
        {
            navPar.ActionParameter = proPos;
        }

        // The navigation task is not awaited, so the command returns immediately.
        Navigator.NavigateToAsync(navPar).ConfigureAwait(false);
    }

    public ILogger Logger { get; }
    /// <summary>
    /// Casts DataManager, which the constructor sets to the first injected IProjectDataManager.
    /// </summary>
    public IProjectDataManager ProjectDataManager => (IProjectDataManager)DataManager;
    public IProjectDataManager ProjectViewedDataManager { get; }

    public IDelegateCommand NewProjectCommand { get; }

    /// <summary>
    /// Begins a new unit of work first, so the new project and its root position are added to it
    /// and are written by a later SaveUnitOfWork. The root is then selected and the view switches
    /// to edit mode.
    /// </summary>
    private void NewProjectCommandExecute()
    {
        ProjectDataManager.BeginUnitOfWork();
        var newProject = CreateNewProject();
        AddRootPosition(newProject);
        CurrentProject = newProject;

        SelectFirstOrDefault();
        ViewMode = ViewModes.Edit;
    }

    /// <summary>
    /// The owning contact and contact person come from the personalization settings. The first
    /// available price list, converted to a string, becomes the default, or null when there are
    /// none.
    /// </summary>
    private ProjectEntity CreateNewProject()
    {
        var newProject = ProjectDataManager.CreateProject(AppConfiguration.Personalization.OwnContactId,
            AppConfiguration.Personalization.OwnContactPersonId);

        newProject.PriceList = priceListProvider.PriceLists.Any() ? priceListProvider.PriceLists.First().ToString() : null;
        return newProject;
    }

    /// <summary>
    /// Initializes a position with null parent and null source, then adds it together with its
    /// whole ChildPositions tree to the data manager.
    /// </summary>
    private void AddRootPosition(ProjectEntity? newProject)
    {
        var position = positionInitializer.InitializePosition(newProject!, null,null);

        ProjectDataManager.AddTree(position!, p => p.ChildPositions);
    }

    public IDelegateCommand OpenCommand { get; set; }

    private bool OpenCanExecute(NavigationParameter arg)
    {
        return true;
    }

    /// <summary>
    /// Does nothing when the parameter or its target id is missing.
    /// </summary>
    private void OpenExecute(NavigationParameter navPar)
    {
        if (navPar?.TargetId == null) return;
        OpenProject(navPar.TargetId.Value);
    }

    /// <summary>
    /// Loads the project in a fresh unit of work, reorders its positions by number, and shows it in
    /// read mode. Also used to reload the project after another instance saved it.
    /// </summary>
    private void OpenProject(long id)
    {
        Logger.LogTrace(string.Format(Glossary.Dimensioning.TraceOpenProject, id));
        ProjectDataManager.BeginUnitOfWork();
        CurrentProject = ProjectDataManager.GetById<ProjectEntity>(id);
        SortProjectPositions();

        ViewMode = ViewModes.Read;
    }

    /// <summary>
    /// Builds a flat depth-first list that starts with the root. CurrentProject.Positions is
    /// replaced with it only if the root has at least one child with a parseable number.
    /// </summary>
    private void SortProjectPositions()
    {
        var correctOrder = new List<ProjectPositionEntity>{CurrentProject!.RootPosition!};
        var hasSortedChildes = SortChilden(CurrentProject.RootPosition!, correctOrder, 1);

        if (hasSortedChildes)
        {
            CurrentProject.Positions = correctOrder.ToObservableCollection();
        }
    }

    /// <summary>
    /// Orders a position's children by the integer at segment depth-1 of their dot-separated
    /// PositionNr, appending each child to correctOrder followed by its own descendants, so
    /// correctOrder ends up in tree order. Example: at depth 1, "2." and "10." yield segments 2 and
    /// 10 and sort numerically rather than as text; at depth 2, "1.2." yields 2. Children without a
    /// dot, or with a non-integer segment, are left out of the rebuilt ChildPositions. Returns
    /// false when no child qualifies, leaving that level untouched.
    /// </summary>
    private bool SortChilden(ProjectPositionEntity position, List<ProjectPositionEntity> correctOrder, int depth)
    {
        var postionsInOrder = position
            .ChildPositions.Where(x => x.PositionNr.Contains(".") && int.TryParse(x.PositionNr.Split(".", StringSplitOptions.RemoveEmptyEntries)[depth - 1], out _))
            .OrderBy(x => Convert.ToInt32(x.PositionNr.Split(".", StringSplitOptions.RemoveEmptyEntries)[depth - 1]));
        if (!postionsInOrder.Any())
            return false;

        // The ordered query reads ChildPositions lazily, so the children are copied here before
        // ChildPositions is cleared; clearing first would leave nothing to re-add.
        var copyChilds = new List<ProjectPositionEntity>();
        foreach (var subPosition in postionsInOrder)
        {
            correctOrder.Add(subPosition);
            copyChilds.Add(subPosition);
            if (subPosition.ChildPositions.Any())
            {
                // The recursion's result is ignored, so a child whose own children do not qualify
                // keeps their existing order.
                SortChilden(subPosition, correctOrder, depth+1);
            }
        }
        position.ChildPositions.Clear();
        copyChilds.ForEach(position.ChildPositions.Add);

        return true;
    }

    public IDelegateCommand OpenProjectCommand { get; set; }

    
    /// <summary>
    /// Does nothing if the requested id is already open. Unsaved data is offered for saving before
    /// switching. Without an id, the selection dialog decides: null means the user cancelled, and
    /// any other value except -1 is opened through OpenCommand.
    /// </summary>
    private void OpenProjectExecute(long? projectId = null)
    {
        if (CurrentProject != null && CurrentProject.Id == projectId)
            return;
        if (ContainsUnsavedData && AskToSaveData())
        {
            SaveProjectCommand.Execute(null);
        }

        var id = projectId ?? SelectProject();
        if (id == null)
            return;
        if (id == -1) //Neues Projekt erstellen
        {
            NewProjectCommand.Execute(null);
            return;
        }
        
        OpenCommand.Execute(navigationParameterFactory.Create(ModuleContext, id.Value));
    }

    public DelegateCommand SaveProjectCommand { get; set; }

    /// <summary>
    /// Saves the unit of work and leaves the view in read mode; saving from edit mode also records
    /// the project as last viewed. Every exception, including the one thrown for read-only mode, is
    /// caught and passed to OnDataSaved, which broadcasts the change. The user gets a status or
    /// error message only when OnDataSaved returns false.
    /// </summary>
    private void SaveProjectExecute()
    {
        Exception? lastException = null;
        try
        {
            switch (ViewMode)
            {
                case ViewModes.ReadOnly:
                    throw new ApplicationException(string.Format(Glossary.Dimensioning.PositionTreeViewModel_SaveProjectExecute_Exeception_NothingToSave, ViewMode));
                case ViewModes.Read:
                    ProjectDataManager.SaveUnitOfWork();
                    ViewMode = ViewModes.Read;
                    break;
                case ViewModes.Edit:
                    ProjectDataManager.SaveUnitOfWork();
                    ViewMode = ViewModes.Read;
                    if (CurrentProject != null)
                    {
                        ProjectViewedDataManager.SetLastViewed(CurrentProject.Id);
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
           
        }
        catch (Exception exception)
        {
            lastException = exception;
        }

        if (!OnDataSaved(lastException, CurrentProject))
        {
            InformUserAboutEndOfExecution(lastException);
        }
    }
    public IDelegateCommand PrintCommand { get; set; }
    /// <summary>
    /// Resolves a new instance from the kernel on every read.
    /// </summary>
    public ReportLinkCreator ReportLinkCreator => Kernel!.Get<ReportLinkCreator>();
    /// <summary>
    /// Tells the report generator whether the project or any of its positions has pending changes,
    /// and hands it SaveProjectExecute as its save action. No preview opens when no report was
    /// produced. Tender reports get their links created after the document is built.
    /// </summary>
    private void Print()
    {
        var vm = Kernel!.Get<PrintPreviewViewModel>();
        vm.SetParentViewModel(this);
        var dlgService = GetService<IDialogService>("DefaultDialogService");

        // The generator is disposed when Print returns.
        using var reportGenerator = new ExtendedReportGenerator(Kernel, ConfigurationProvider, dlgService, MessageBoxService, Logger)
        {
            IsProjectChanged = ProjectDataManager.HasChanges(CurrentProject!) || CurrentProject!.Positions.Any(x=> ProjectDataManager.HasChanges(x)),
            SaveProjectAction = SaveProjectExecute
        };

        reportGenerator.Generate(CurrentProject!);
        if(reportGenerator.Report == null) return;

        vm.Report = reportGenerator.Report;
        if (vm.Report == null) return;

        if (vm.Report is TenderReport)
        {
            vm.AfterCreateDocumentAction = ReportLinkCreator.CreateLinks;
        }
        GetService<IDialogService>("PrintPreviewDialogService")
            .ShowDialog(new List<UICommand>(), Glossary.Dimensioning.PrintPreview_Title, nameof(PrintExportView), vm, null, this);
    }

    /// <summary>
    /// Shows a status message when saving succeeded; otherwise shows the exception's message under
    /// the saving-error title.
    /// </summary>
    private void InformUserAboutEndOfExecution(Exception? lastException)
    {
        if (lastException == null)
        {
            ShowStatusMessage(Glossary.Dimensioning.PositionTreeViewModel_Data_saved, Glossary.Dimensioning.PositionTreeViewModel_SavingDone_Title);
        }
        else
        {
            ShowMessage(lastException!.Message, Glossary.Dimensioning.PositionTreeViewModel_SavingError_Title);
        }
    }

    public IDelegateCommand DeletePosition { get; set; }

    /// <summary>
    /// A position without a parent, such as the root, is never deleted. The confirmation text names
    /// the caption and, when there are descendants, their total count: a position with two
    /// children, one of which has three children of its own, reports 5. The former siblings are
    /// then renumbered through pos.ParentPosition, which RemovePosition does not reset.
    /// </summary>
    private void DeletePositionExecute()
    {
        if (SelectedItem?.ParentPosition == null)
            return;

        var pos = SelectedItem!;
        // Materialized once so the emptiness check and the count do not walk the tree twice.
        var descendants = GetChildsRecursive(pos).ToArray();
        var questionSubRows = "";
        if (descendants.Any())
        {
            questionSubRows = string.Format(Glossary.Dimensioning.PositionTreeViewModel_DeletePositionExecute_IncludeSubRows, descendants.Length);
        }
        var question = string.Format(Glossary.Dimensioning.PositionTreeViewModel_DeletePosition_AssertDelete, pos.Caption, questionSubRows);
        var caption = Glossary.Dimensioning.PositionTreeViewModel_DeletePositionAssertion_Ttile;
        // The dialog defaults to No, and any answer other than Yes cancels the delete.
        if (MessageBoxService.Show(question, caption, MessageButton.YesNo, MessageIcon.Question, MessageResult.No) != MessageResult.Yes)
        {
            return;
        }

        RemovePosition(pos);

        projectPositionNumberProvider.RenumberPositions(pos.ParentPosition!.ChildPositions);
    }

    /// <summary>
    /// Removes all descendants from the project's flat Positions list first, then detaches the
    /// position from its parent and deletes it through the data manager. Only the position itself
    /// is passed to DataManager.Delete.
    /// </summary>
    public void RemovePosition(ProjectPositionEntity position)
    {
        RemoveChilds(position);
        position.ParentPosition?.ChildPositions.Remove(position);
        DataManager.Delete(position);
    }

    /// <summary>
    /// Works bottom-up, handling each child before its parent is taken out of Positions.
    /// ChildPositions is cleared only after the foreach ends, so the collection being enumerated is
    /// not modified during the loop.
    /// </summary>
    private void RemoveChilds(ProjectPositionEntity position)
    {
        foreach (var child in position.ChildPositions)
        {
            RemoveChilds(child);
        }

        // hack to make the UI update and really remove the item
        CurrentProject!.Positions.Remove(position);
        position.ChildPositions.Clear();
    }

    /// <summary>
    /// Moves the caption handler from the old selection to the new one, so only the selected
    /// position is watched. It then re-evaluates whether a position can be added and scrolls the
    /// tree to the selection if a scroll service is registered.
    /// </summary>
    protected override void OnSelectedItemChanged(ProjectPositionEntity? oldValue)
    {
        base.OnSelectedItemChanged(oldValue);
        if (oldValue != null)
        {
            oldValue.PropertyChanged -= CurrentPosition_PropertyChanged;
        }
        if (SelectedItem != null)
        {
            SelectedItem.PropertyChanged += CurrentPosition_PropertyChanged;
        }

        AddNewPositionCommand.RaiseCanExecuteChanged();
        GetService<IScrollService>()?.ScrollTo(SelectedItem);
    }

    /// <summary>
    /// While the root is selected, copies its caption to the project caption; caption edits on
    /// other positions are ignored.
    /// </summary>
    private void CurrentPosition_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName != nameof(ProjectPositionEntity.Caption))
            return;

        if (SelectedItem != CurrentProject!.RootPosition)
            return;

        CurrentProject.Caption = CurrentProject.RootPosition.Caption;
    }

    /// <summary>
    /// Makes AddNewPositionCommand re-check its availability whenever the view mode changes.
    /// </summary>
    protected override void OnViewModeChanged(ViewModes oldViewMode)
    {
        base.OnViewModeChanged(oldViewMode);
        AddNewPositionCommand?.RaiseCanExecuteChanged();
    }

    public DelegateCommand<TreeListDropEventArgs> MovePositionCommand { get; set; }

    /// <summary>
    /// Dragging is allowed only when the view is not read-only.
    /// </summary>
    private bool MovePositionCanExecute(TreeListDropEventArgs args)
    {
        return !ReadOnly;
    }

    /// <summary>
    /// Marks the drop as handled and re-parents each dragged position in the model itself. Dropping
    /// into a node makes that node the new parent and assigns a new number. Dropping before or
    /// after a node inserts into that node's sibling list at its index and renumbers the list. A
    /// before-or-after drop on the root ends the whole method at once. After each move, the old
    /// parent's children are renumbered.
    /// </summary>
    private void MovePositionExecute(TreeListDropEventArgs e)
    {
        e.Handled = true;
        // A lazy projection that is enumerated again by the loop and by FirstOrDefault at the end,
        // each time reading DraggingRows.
        var positions = e.SourceManager.DraggingRows.OfType<TreeListNode>().Select(n => (ProjectPositionEntity)n.Content);
        var dropTarget = (ProjectPositionEntity?)e.TargetNode?.Content;
        if (dropTarget == null)
        {
            return;
        }

        // Walks up to the nearest ancestor that is not a group, so a drop onto a group acts on the
        // group's closest non-group parent.
        while (dropTarget.PositionType == ProjectPositionType.Group)
        {
            dropTarget = dropTarget.ParentPosition;
        }

        foreach (var position in positions)
        {
            var oldParent = position.ParentPosition;
            switch (e.DropTargetType)
            {
                case DropTargetType.InsertRowsIntoNode:
                case DropTargetType.InsertRowsIntoGroup:
                    position.ParentPosition = dropTarget;
                    projectPositionNumberProvider.SetNewPositionNumber(position);
                    break;
                case DropTargetType.InsertRowsBefore:
                {
                    if (dropTarget.PositionType == ProjectPositionType.Root)
                        return;

                    var collection = dropTarget.ParentPosition!.ChildPositions;
                    // When moving within the same list, the position is removed first so the
                    // target index is computed without it. Example: in [A,B,C], dropping A before
                    // C removes A to give [B,C], finds C at 1, and yields [B,A,C].
                    if (collection.Contains(position))
                        collection.Remove(position);
                    var position1 = dropTarget;
                    var index = collection.IndexOf(position1);
                    collection.Insert(index, position);
                    position.ParentPosition = dropTarget.ParentPosition;
                    projectPositionNumberProvider.RenumberPositions(collection);
                    break;
                }
                case DropTargetType.InsertRowsAfter:
                {
                    if (dropTarget.PositionType == ProjectPositionType.Root)
                        return;

                    var collection = dropTarget.ParentPosition!.ChildPositions;
                    if (collection.Contains(position))
                        collection.Remove(position);
                    var position1 = dropTarget;
                    var index = collection.IndexOf(position1);
                    // Appends when the target is last, otherwise inserts right after it. Example:
                    // in [A,B,C], dropping A after B removes A to give [B,C], finds B at 0,
                    // inserts at 1, and yields [B,A,C].
                    if (index == collection.Count - 1)
                        collection.Add(position);
                    else
                        collection.Insert(index + 1, position);

                    position.ParentPosition = dropTarget.ParentPosition;
                    projectPositionNumberProvider.RenumberPositions(collection);
                    break;
                }
            }

            // Renumber oldParenRow
            projectPositionNumberProvider.RenumberPositions(oldParent!.ChildPositions);
        }

        // Restore selected rows
        SelectedItem = positions.FirstOrDefault();
    }

    private DelegateCommand<TreeListCustomColumnSortEventArgs>? customColumnSortCommand;
    /// <summary>
    /// Created lazily on first access and then reused.
    /// </summary>
    public DelegateCommand<TreeListCustomColumnSortEventArgs> CustomColumnSortCommand => customColumnSortCommand ?? (customColumnSortCommand = new DelegateCommand<TreeListCustomColumnSortEventArgs>(CustomColumnSortCommandExecute));

    /// <summary>
    /// Only the PositionNr column uses the comparer, with null values compared as empty strings.
    /// Other columns keep the grid's default sorting because Handled stays false.
    /// </summary>
    private void CustomColumnSortCommandExecute(TreeListCustomColumnSortEventArgs eventArgs)
    {
        if (eventArgs.Column.FieldName == "PositionNr")
        {
            eventArgs.Result = positionNrComparer.Compare(eventArgs.Value1?.ToString() ?? "", eventArgs.Value2?.ToString() ?? "");
            eventArgs.Handled = true;
        }
    }

    /// <summary>
    /// Yields descendants depth-first in pre-order, each child followed by all of its own
    /// descendants. The row itself is not included, and a null row yields nothing.
    /// </summary>
    private IEnumerable<ProjectPositionEntity> GetChildsRecursive(ProjectPositionEntity? row)
    {
        if (row == null)
        {
            yield break;
        }

        foreach (var childRow in row.ChildPositions)
        {
            yield return childRow;
            foreach (var descRow in GetChildsRecursive(childRow))
            {
                yield return descRow;
            }
        }
    }

    /// <summary>
    /// True when either the project itself or any of its positions reports a change.
    /// </summary>
    public override bool ContainsUnsavedData => IsProjectChanged() || IsAnyPositionChanged();

    /// <summary>
    /// In read mode this asks the data manager whether any changes are pending. In edit mode, which
    /// NewProjectCommandExecute sets, the project counts as changed once the root caption differs
    /// from the initial new-project name. Any other mode, or no project, gives false.
    /// </summary>
    private bool IsProjectChanged()
    {
        if (CurrentProject == null) return false;
        var projectChanged = ViewMode == ViewModes.Read && ProjectDataManager.HasChanges();
        if (CurrentProject != null)
        {
            if (!projectChanged)
            {
                if (ViewMode == ViewModes.Edit)
                {
                    return CurrentProject.RootPosition?.Caption != Dorvolia.Logic.DataManager.Contracts.Properties.Resources.NewProject_InitialProjectName;
                }

                return false;
            }

            return true;
        }
        return false;
    }

    /// <summary>
    /// In edit mode, any child under the root counts as a change; in read mode it uses the same
    /// data manager check as IsProjectChanged.
    /// </summary>
    private bool IsAnyPositionChanged()
    {
        if (CurrentProject == null) return false;
        var positionChanged = ViewMode == ViewModes.Read && ProjectDataManager.HasChanges();
        if (CurrentProject != null)
        {
            return (ViewMode == ViewModes.Edit && CurrentProject.RootPosition!.ChildPositions.Any()) || positionChanged;
        }
        return false;
    }

    /// <summary>
    /// Returns false without asking when there is no project or no root. Otherwise returns true
    /// only if the user answers Yes to the save question, which names the root caption.
    /// </summary>
    public bool AskToSaveData()
    {
        if (CurrentProject?.RootPosition == null)
            return false;

        var message = string.Format(Glossary.Dimensioning.PositionTreeViewModel_AskToSaveData, CurrentProject.RootPosition?.Caption);
        var messageTitle = Glossary.Dimensioning.PositionTreeViewModel_AskToSaveData_Title;
        return MessageBoxService.Show(message, messageTitle, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
    }

    /// <summary>
    /// The base result is discarded, so a selection change is never cancelled here.
    /// </summary>
    protected override bool OnCancelSelectedItemChanging(ProjectPositionEntity? newValue)
    {
        base.OnCancelSelectedItemChanging(newValue);
        return false;
    }

    /// <summary>
    /// Shows the project-selection dialog with an arrow cursor. OK is enabled only when the user
    /// chose to create a new project or selected one, and it sets DialogResult; any other outcome
    /// returns null. Returns -1 for a new project, otherwise the selected project's id.
    /// </summary>
    private long? SelectProject()
    {
        var oldCursor = Mouse.OverrideCursor;
        Mouse.OverrideCursor = Cursors.Arrow;

        var model = Kernel!.Get<SelectProjectViewModel>();
        model.InitializeData();
        var okCommand = new UICommand
        {
            Caption = "Ok",
            IsCancel = false,
            IsDefault = true,
            Command = new DelegateCommand<System.ComponentModel.CancelEventArgs>(x=> { model.DialogResult = MessageResult.OK; }, x => model.CreateNewProject || model.ProjectListViewModel.SelectedItem != null),
        };
        var cancelCommand = new UICommand { Id = MessageBoxResult.Cancel, Caption = Glossary.Dimensioning.Cancel, IsCancel = true, IsDefault = false, };
        ViewLocator.Default = new ViewLocator(GetType().Assembly);
        GetService<IDialogService>("DefaultDialogService")
            .ShowDialog([okCommand, cancelCommand], Glossary.Dimensioning.SelectProjectDialog_Title, nameof(SelectProjectView), model, null,this);

        Mouse.OverrideCursor = oldCursor;

        if (model.DialogResult != MessageResult.OK)
        {
            return null;
        }

        return model.CreateNewProject ? -1 : model.ProjectListViewModel.SelectedItem?.Id;
    }

    /// <summary>
    /// Without a predicate, selects the root. With one, selects the first matching entry in the
    /// flat Positions list, or null when nothing matches.
    /// </summary>
    public virtual void SelectFirstOrDefault(Func<ProjectPositionEntity, bool>? predicate = null)
    {
        if (CurrentProject == null) return;

        SelectedItem = predicate == null ? CurrentProject.RootPosition : CurrentProject.Positions.FirstOrDefault(predicate);
    }

    public ExportCommand ExportCommand { get; set; } 
    /// <summary>
    /// Explicit interface member that exposes the same command typed as ICommand.
    /// </summary>
    ICommand IExportCommandContainer.ExportCommand => ExportCommand;

    /// <summary>
    /// Deep-clones the current project, replaces the clone root's children with just the given
    /// position, and initializes that position against the clone's root. The clone is then exported
    /// as ProjectExportFileType.GAEB90. If cloning yields null, a freshly created project with an
    /// initialized position is used instead.
    /// </summary>
    public void ExportGaebPosition(ProjectPositionEntity exportPosInfo)
    {
        var clonedProject = cloner.DeepClone(CurrentProject);
        if (clonedProject == null)
        {
            clonedProject = CreateNewProject();
            positionInitializer.InitializePosition(clonedProject, null, null);
        }
        clonedProject.RootPosition!.ChildPositions.Clear();
        clonedProject.RootPosition.ChildPositions.Add(exportPosInfo);
        positionInitializer.InitializePosition(clonedProject, clonedProject.RootPosition, exportPosInfo);
        ExportCommand.Execute(clonedProject, ProjectExportFileType.GAEB90);
    }

    /// <summary>
    /// After every save attempt, successful or not, broadcasts a DataChangedMessage with this view
    /// model as sender. It returns the base result, which decides whether SaveProjectExecute shows
    /// its own message.
    /// </summary>
    public override bool OnDataSaved(Exception? exc, object? entity)
    {
        var ret = base.OnDataSaved(exc, entity);
        var msg = new DataChangedMessage<ProjectEntity>(this, (ProjectEntity?)entity);
        DefaultMessenger.Send(msg);
        return ret;
    }

    /// <summary>
    /// Reloads the open project through OpenProject, which begins a new unit of work, when a view
    /// model outside this one's parent chain saved the same project.
    /// </summary>
    private void OnProjectDataExternalyChanged(DataChangedMessage<ProjectEntity> obj)
    {
        // Wenn vom ViewModel selbst oder von einem übergeordneten ViewModel gesendet wird, wird die Message ignoriert
        if (SenderIsThisOrParent(obj.Sender)) return;

        // Messages about other projects are ignored, and so is any message that arrives while no
        // project is open, because a null id never equals the entity's id.
        if (obj.Entity.Id != CurrentProject?.Id) return;

        OpenProject(obj.Entity.Id);
    }

    /// <summary>
    /// Walks the ParentViewModel chain starting at this view model. The loop stops at the sender or
    /// at a link that is not ISupportParentViewModel, and the result is true only when it stopped
    /// on the sender. The first check covers the case where this view model itself does not
    /// implement that interface.
    /// </summary>
    private bool SenderIsThisOrParent(object? sender)
    {
        if (sender == this)
            return true;
        var lvm = this as ISupportParentViewModel;
        while (lvm != null && lvm != sender)
        {
            lvm = lvm.ParentViewModel as ISupportParentViewModel;
        }
        return lvm == sender;
    }

    /// <summary>
    /// Does not throw. When no project is loaded, it runs OpenProjectCommand without an id, which
    /// shows the selection dialog.
    /// </summary>
    public void AssertCurrentProjectIsSet()
    {
        if (CurrentProject == null)
        {
            OpenProjectCommand.Execute(null);
        }
    }
}
