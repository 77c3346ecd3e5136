/*
 * Imports a project from a file into the data store behind the parent ProjectDetailViewModel.
 * Execute resets the shared import view model, gives it the parent's project data manager and
 * shows it in a dialog; Import runs only when the user confirms with the import button. Import
 * opens a unit of work and resolves a clash with an existing project by merging it as a copy or by
 * overwriting it. It then merges the imported project, converts it when the converter asks for
 * that, saves and refreshes the parent. ParentViewModel is read as a BaseViewModel for dialogs and
 * as a ProjectDetailViewModel for data.
 */
using System;
using System.Windows;
using System.Windows.Input;
using AutoMapper;
using DevExpress.Mvvm;
using Microsoft.Extensions.Logging;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.DataManager.Contracts;
using Dorvolia.Logic.Export.Contracts;
using Dorvolia.Wpf.Dimensioning.Modules.Project.Dialogs;
using Dorvolia.Wpf.Dimensioning.Modules.Project.ViewModels;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Glossary_Dimensioning = Dorvolia.Glossary.Dimensioning;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.Commands;

/// <summary>
/// ICommand that imports a ProjectEntity from a file.
/// </summary>
public class ImportCommand : ICommand, ISupportParentViewModel
{
    public ImportCommand(
        ProjectImportViewModel importViewModel,
        IMapper autoMapper,
        ILogger logger,
        IWiParts1ToWiParts2ProjectConverter converter)
    {
        this.importViewModel = importViewModel;
        this.autoMapper = autoMapper;
        this.logger = logger;
        this.converter = converter;
    }

    public event EventHandler CanExecuteChanged;

    #region ICommand Members

    public bool CanExecute(object parameter)
    {
        return true;
    }

    public void Execute(object parameter)
    {
        importViewModel.Init();
        importViewModel.DataManager = ProjectDetailViewModel.ProjectDataManager;
        // The import button's action is empty. Its can-execute delegate keeps it disabled until
        // the dialog has loaded a project, and the button is later recognised by comparing the
        // dialog result against this reference.
        var importCommand = new UICommand
        {
            Caption = Glossary_Dimensioning.ImportDialog_ExecuteImport,
            IsDefault = true, Command = new DelegateCommand(
                () =>
                {
                }, () => importViewModel.Project != null)
        };

        var cancelCommand = new UICommand { Id = MessageBoxResult.Cancel, Caption = Glossary_Dimensioning.Cancel, IsCancel = true };

        // Closing the dialog in any other way, including cancel, returns without importing.
        if (ImportDialogService.ShowDialog([ importCommand, cancelCommand],
            Glossary_Dimensioning.ProjectImport_DialogTitle,
            importViewModel) != importCommand)
        {
            return;
        }

        Import();
    }

    protected virtual void OnCanExecuteChanged()
    {
        CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }

    #endregion

    private void Import()
    {
        try
        {
            logger.LogTrace(Glossary_Dimensioning.TraceImport);
            // Fetched again here so the unit of work runs on the parent's current data manager.
            detailsDataManager = ProjectDetailViewModel.ProjectDataManager;

            detailsDataManager.BeginUnitOfWork();

            // ImportAction only matters when OriginalProject is non-null; otherwise the project is
            // merged as loaded.
            if (importViewModel.OriginalProject != null)
            {
                switch (importViewModel.ImportAction)
                {
                    case ProjectImportAction.Merge:
                        // Merge gives the project and every position in its tree fresh GUIDs, so
                        // none of them keeps the GUIDs read from the file.
                        importViewModel.Project.Guid = Guid.NewGuid().ToString("D");
                        SetNewGuidForPositionRecursive(importViewModel.Project.RootPosition);
                        break;
                    case ProjectImportAction.Overwrite:
                        // Overwrite removes the stored project found by OriginalProject's id,
                        // inside the same unit of work, before the imported one is merged.
                        var existingProject = detailsDataManager.GetById<ProjectEntity>(importViewModel.OriginalProject.Id);
                        detailsDataManager.Delete(existingProject);
                        break;
                    default:
                        // Any other action throws; the catch below turns it into an error message.
                        throw new ArgumentOutOfRangeException();
                }
            }

            var importedProject = detailsDataManager.MergeProject(importViewModel.Project);

            // The converter runs on the merged result, before saving, only when it reports that an
            // update is needed.
            if (converter.IsUpdateRequired(importedProject))
            {
                converter.Convert(importedProject);
            }

            // If any earlier step throws, SaveUnitOfWork is skipped and the error is shown in a
            // message box.
            detailsDataManager.SaveUnitOfWork();
            ProjectDetailViewModel.OnDataSaved(null, importedProject);
            ProjectDetailViewModel.SelectedItem = importedProject;
        }
        catch (Exception e)
        {
            MessageBoxService.Show(Glossary_Dimensioning.ProjectImport_ExceptionMessage + "\n" + e.Message,
                                        Glossary_Dimensioning.ProjectImport_Error);
        }

        // Runs after both success and failure, so the parent view is refreshed either way.
        ProjectDetailViewModel.RefreshCommand.Execute(null);
    }

    /// <summary>
    /// Walks the position tree depth-first and gives each position a new GUID in "D" format (32 hex
    /// digits with hyphens); a null position ends that branch.
    /// </summary>
    private void SetNewGuidForPositionRecursive(ProjectPositionEntity position)
    {
        if (position == null)
        {
            return;
        }

        position.Guid = Guid.NewGuid().ToString("D");
        foreach (var innerPos in position.ChildPositions)
        {
            SetNewGuidForPositionRecursive(innerPos);
        }
    }

    private IDialogService ImportDialogService
    {
        get
        {
            const string serviceName = @"ProjectDetailView_ImportProjectDialogService";
            return (ParentViewModel as BaseViewModel)?.DialogService(serviceName);
        }
    }

    /// <summary>
    /// Null when the parent is not a BaseViewModel.
    /// </summary>
    private IMessageBoxService MessageBoxService => (ParentViewModel as BaseViewModel)?.MessageBoxService;

    #region ISupportParentViewModel
    /// <summary>
    ///     The parent viewmodel (should support the IDocumentContent interface)
    /// </summary>
    public object ParentViewModel { get; set; }

    private ProjectDetailViewModel ProjectDetailViewModel => ParentViewModel as ProjectDetailViewModel;
    #endregion

    #region Fields
    private readonly ProjectImportViewModel importViewModel;
    private readonly ILogger logger;
    private readonly IWiParts1ToWiParts2ProjectConverter converter;
    private IProjectDataManager detailsDataManager;
    private readonly IMapper autoMapper;
    #endregion
}
