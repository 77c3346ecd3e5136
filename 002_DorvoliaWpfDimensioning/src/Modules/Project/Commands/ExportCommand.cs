/*
 * Exports a project to a file. Execute takes the project as its parameter, fills the shared export
 * view model's options and shows them in a modal dialog. On OK it asks the exporter factory for
 * the exporter that matches the chosen file type. The dialog service is resolved only through
 * ParentViewModel as a BaseViewModel, while the message service falls back to the default service
 * container.
 */
using System;
using System.Windows.Input;
using DevExpress.Mvvm;
using Microsoft.Extensions.Logging;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Export.Contracts;
using Dorvolia.Logic.Export.Contracts.DataClasses;
using Dorvolia.Wpf.WiSel.Base.Dialogs.Project;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;
using Glossary_WiSel = Dorvolia.Glossary.WiSel;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.Commands;

/// <summary>
/// ICommand that exports a ProjectEntity to a file.
/// </summary>
public class ExportCommand : ICommand, ISupportParentViewModel
{
    public ExportCommand(
        ProjectExportViewModel exportViewModel,
        IProjectExporterFactory exporterFactory,
        ILogger logger)
    {
        this.exportViewModel = exportViewModel;
        this.exporterFactory = exporterFactory;

        Logger = logger;
    }

    public ILogger Logger { get; }

    #region ICommand Members

    public event EventHandler CanExecuteChanged;

    protected virtual void OnCanExecuteChanged()
    {
        CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Always enabled; invalid parameters are filtered out in Execute instead.
    /// </summary>
    public bool CanExecute(object parameter)
    {
        return true;
    }

    public void Execute(object parameter)
    {
        // The plain ICommand entry pre-selects Gaeb200. The file type is read back after the
        // dialog closes, so whatever the dialog leaves there is what gets used.
        Execute(parameter, ProjectExportFileType.Gaeb200);
    }

    #endregion

    public void Execute(object parameter, ProjectExportFileType exportFileType)
    {
        // Any parameter that is not a ProjectEntity, including null, makes the call do nothing.
        if (parameter is not ProjectEntity project)
        {
            return;
        }

        Logger.LogTrace(string.Format(Glossary.Dimensioning.TraceExportProject, project.Id, exportFileType));

        // Only these three options are set here; the options object lives on the shared view
        // model, so its other values carry over between exports.
        exportViewModel.ExportOptions.Project = project;
        exportViewModel.ExportOptions.ExportFileType = exportFileType;
        exportViewModel.ExportOptions.GaebExportOptions.ProgramName = Glossary_WiSel.MainWindow_Title;

        if (ExportDialogService.ShowDialog(
                    MessageButton.OKCancel,
                    Glossary.Dimensioning.ProjectExport_DialogTitle,
                    exportViewModel) != MessageResult.OK)
        {
            return;
        }

        // A file type of NoExport after the dialog is treated like a cancel.
        if (exportViewModel.ExportOptions.ExportFileType == ProjectExportFileType.NoExport)
        {
            return;
        }

        Export(exportViewModel.ExportOptions);
    }

    private void Export(ExportOptions exportOptions)
    {
        try
        {
            var exporter = exporterFactory.Create(exportOptions.ExportFileType);
            string usedFilePath = exporter.Export(exportViewModel.ExportOptions);
            string additionalInfoText = exporter.GetAdditionalInfoText();

            string successMessage = string.Format(Glossary.Dimensioning.ProjectExport_SucessfullMessage, usedFilePath);
            MessageService.ShowStatusMessage(successMessage, Glossary.Dimensioning.ProjectExport_Sucessfull);

            // When the exporter reports extra information, it is shown as a hint after the success
            // status message.
            if (!string.IsNullOrWhiteSpace(additionalInfoText))
            {
                MessageService.ShowMessage(additionalInfoText, Glossary.Dimensioning.Hint, string.Empty);
                return;
            }
        }
        catch (Exception e)
        {
            // A failure while creating the exporter or writing the file is shown to the user, with
            // the inner exception's message as detail, and is not rethrown.
            MessageService.ShowMessage(
                Glossary.Dimensioning.ProjectExport_ExceptionWritingFile_Message + ":\n\n" + e.Message,
                Glossary.Dimensioning.ProjectExport_Error,
                e.InnerException?.Message);
        }
    }

    /// <summary>
    /// Prefers the parent view model's message service and falls back to the globally registered
    /// one when there is no BaseViewModel parent or it has none.
    /// </summary>
    private IMessageService MessageService => (ParentViewModel as BaseViewModel)?.MessageService
                                                  ?? ServiceContainer.Default.GetService<IMessageService>();

    /// <summary>
    /// Looks up the dialog service by this fixed key on the parent view model; gives null when
    /// there is no BaseViewModel parent.
    /// </summary>
    private IDialogService ExportDialogService => (ParentViewModel as BaseViewModel)?.DialogService(@"PositionTreeListView_ExportProjectDialogService");

    #region ISupportParentViewModel
    /// <summary>
    ///     The parent viewmodel (should support the IDocumentContent interface)
    /// </summary>
    public object ParentViewModel { get; set; }
    #endregion

    private readonly ProjectExportViewModel exportViewModel;
    private readonly IProjectExporterFactory exporterFactory;
}
