/*
 * Restores database files from backups: it lists the files the restore manager reports and finds
 * existing backup files for each under a chosen folder. It then restores every entry still marked
 * ready. Setting DefaultRestorePath rebuilds each entry's backup list and preselects its newest
 * file, and a file dialog can override that choice per entry. After a run, the overall status and
 * a message show whether all, some or none of the entries ended in error.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using Dorvolia.Logic.Database.Contracts;
using Dorvolia.Logic.Database.Contracts.DataClasses;
using Dorvolia.Wpf.WiSel.Base.Commands;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.Options.ViewModels;

public class RestoreDatabaseViewModel : BaseViewModel
{
    private readonly IDatabaseRestoreManager restoreManager;
    private int restoresDoneCount;
    private string? defaultRestorePath;
    private BackupStatus restoreStatus;
    public ObservableCollection<RestoreData> RestoreInfos { get; set; } = new();
    public RestoreDatabaseViewModel(IDatabaseRestoreManager restoreManager)
    {
        this.restoreManager = restoreManager;
        RestoreDatabaseCommand = new UiDelegateCommandBase(RestoreDatabaseCommandExecute, () => true, RestoreCommandIsVisible);
        SetDefaultBackupPathCommand = new DelegateCommand(SetDefaultBackupPath);
        SetRestoreFilePathCommand = new DelegateCommand<RestoreData>(SetBackupPath);
        // Runs after the commands exist; its DefaultRestorePath assignment fills the per-entry
        // backup lists.
        InitializeBackupInfo();
    }

    internal void InitializeBackupInfo()
    {
        RestoreStatus = BackupStatus.NotStarted;
        RestoreInfos.Clear();
        var filesToBackup = restoreManager.GetFilesToBackup();
        foreach (var file in filesToBackup)
        {
            RestoreInfos.Add(new RestoreData { FilePath = file, RestoreStatus = BackupStatus.ReadyToRestore });
        }

        // The setter rebuilds the entries' backup lists only if the template differs from the
        // current path; an equal value returns early.
        DefaultRestorePath = restoreManager.RestorePathTemplate;
    }

    public IUiDelegateCommand RestoreDatabaseCommand { get; private set; }

    private bool RestoreCommandIsVisible()
    {
        // Visible only while the parent is an active DatabaseMaintenanceViewModel on tab index 1;
        // the execute predicate always allows running.
        return (ParentViewModel is DatabaseMaintenanceViewModel vm && vm.IsActive && vm.SelectedTabIndex == 1);
    }

    private void RestoreDatabaseCommandExecute()
    {
        // Clears the counter and any earlier exceptions first. Item statuses are not reset, so
        // only entries still marked ReadyToRestore are processed.
        InitializeRestore();
        RestoreStatus = BackupStatus.Performing;
        foreach (var restoreInfo in RestoreInfos)
        {
            if (restoreInfo.RestoreStatus != BackupStatus.ReadyToRestore)
            {
                continue;
            }

            // This class never sets an entry's status after a run, so the Error checks below read
            // whatever Restore records on each entry. RestoresDoneCount counts attempts, not
            // successes.
            restoreManager.Restore(restoreInfo);
            RestoresDoneCount++;
        }

        // For example, three entries with one in Error give Error and the partial-restore message.
        // All three in Error give the full error message, and none in Error gives Done and a
        // status message.
        RestoreStatus = RestoreInfos.Any(b => b.RestoreStatus == BackupStatus.Error)
            ? BackupStatus.Error
            : BackupStatus.Done;

        if (RestoreStatus == BackupStatus.Error)
        {
            if(RestoreInfos.All(b=>b.RestoreStatus == BackupStatus.Error))
                MessageBoxService.Show(Glossary.Logic_Base.BackupDatabases_ErrorBackup_Message, Glossary.Logic_Base.RestoreDatabases_ErrorRestore_Title);
            else
                MessageBoxService.Show(Glossary.Logic_Base.RestoreDatabases_PartialRestoreError_Message, Glossary.Logic_Base.RestoreDatabases_PartialRestore_Title);
            return;
        }
        MessageService.ShowStatusMessage(Glossary.Logic_Base.RestoreDatabases_RestoreDone_Message, Glossary.Logic_Base.RestoreDatabases_RestoreDone_Title);
    }

    private void InitializeRestore()
    {
        RestoresDoneCount = 0;
        RestoreStatus = BackupStatus.ReadyToRestore;
        foreach (var restoreInfo in RestoreInfos)
        {
            restoreInfo.Exception = null;
        }
    }

    public IDelegateCommand SetDefaultBackupPathCommand { get; set; }
    private void SetDefaultBackupPath()
    {
        DefaultRestorePath = ShowFolderDialog(DefaultRestorePath!, Glossary.Logic_Base.DefaultBackupPath_Description);
    }

    public IDelegateCommand SetRestoreFilePathCommand { get; set; }
    private void SetBackupPath(RestoreData RestoreData)
    {
        RestoreData.RestoreFilePath = ShowFileDialog(RestoreData);
    }
    
    private string ShowFolderDialog(string path, string description)
    {
        var vm = ViewModelSource.Create(() => new FolderBrowserDialogViewModel());
        vm.StartPath = path;
        vm.Description = description;
        // Cancelling keeps the previous path.
        return !vm.ShowDialog() ? path : vm.ResultPath!;
    }

    private string? ShowFileDialog(RestoreData restoreData)
    {
        var filename = Path.GetFileName(restoreData.FilePath);
        var vm = ViewModelSource.Create(() => new FileDialogsViewModel());
        // For an entry whose FilePath is C:\db\main.mdf, the pattern matches main.mdf.bak*, so
        // backups with text after .bak are listed too.
        vm.Filter = $"{Glossary.WiSelScope.Backups} ({filename}.bak)|{filename}.bak*";
        vm.Title = Glossary.WiSelScope.RestoreFile;
        // Starts in the folder of the currently chosen backup, or at the dialog's default when
        // none is chosen.
        vm.InitialDirectory = string.IsNullOrEmpty(restoreData.RestoreFilePath) ? null : Path.GetDirectoryName(restoreData.RestoreFilePath);
        vm.Open();
        if (!vm.DialogResult)
        {
            return restoreData.RestoreFilePath;
        }

        return vm.ResultFileName;
    }

    public int RestoresDoneCount
    {
        get => restoresDoneCount;
        set
        {
            if(value == restoresDoneCount) return;
            restoresDoneCount = value;
            OnPropertyChanged();
        }
    }

    public string? DefaultRestorePath
    {
        get => defaultRestorePath;
        set
        {
            if(value == defaultRestorePath) return;
            defaultRestorePath = value;
            UpdateItemsBackupPath();
            OnPropertyChanged();
        }
    }

    public BackupStatus RestoreStatus
    {
        get => restoreStatus;
        set
        {
            if(value == restoreStatus) return;
            restoreStatus = value;
            OnPropertyChanged();
        }
    }

    private void UpdateItemsBackupPath()
    {
        foreach (var data in RestoreInfos)
        {
            data.ExistingBackupFiles.Clear();
            // Sorted newest first by creation time, so FirstOrDefault below preselects the latest
            // backup. When no backups are found, the entry's RestoreFilePath becomes null.
            foreach (var fi in restoreManager.GetExistingBackupFiles(data.FilePath, DefaultRestorePath!).OrderByDescending(fi => fi.CreationTime))
            {
                data.ExistingBackupFiles.Add(fi);
            }

            data.RestoreFilePath = data.ExistingBackupFiles.FirstOrDefault()?.FullName;
        }
    }
}
