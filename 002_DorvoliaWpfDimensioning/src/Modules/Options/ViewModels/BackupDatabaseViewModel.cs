/*
 * Drives the database backup panel. It lists the files reported by the backup manager and keeps
 * each item's target path derived from its own base path and a shared default. When the command
 * fires, it runs the backups one after another. Every item's PropertyChanged goes to one handler
 * that recomputes that item's path, and the default path's setter pushes changes to each item not
 * picked by hand. Status, done count and default path are bindable and notify only when their
 * value really changes.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using Dorvolia.Logic.Database.Contracts;
using Dorvolia.Logic.Database.Contracts.DataClasses;
using Dorvolia.Wpf.WiSel.Base.Commands;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.Options.ViewModels;

public class BackupDatabaseViewModel : BaseViewModel
{
  private readonly IDatabaseBackupManager backupManager;

  /// <summary>
  /// One entry per file returned by GetFilesToBackup, cleared and refilled in place by
  /// InitializeBackupInfo rather than replaced, so views bound to this instance see the change.
  /// </summary>
  public ObservableCollection<BackupData> BackupInfos { get; set; } = [];

  public BackupDatabaseViewModel (IDatabaseBackupManager backupManager)
  {
    this.backupManager = backupManager;

    // Can-execute is always true; only visibility depends on the parent's state, see
    // BackupDatabaseCommandIsVisible.
    BackupDatabaseCommand = new UiDelegateCommandBase (
      BackupDatabaseCommandExecute,
      () => true,
      BackupDatabaseCommandIsVisible);
    SetDefaultBackupPathCommand = new DelegateCommand (SetDefaultBackupPath);
    SetBackupPathCommand = new DelegateCommand<BackupData> (SetBackupPath);

    // Also called again through the parent's ResetToDefault, so it must cope with a list that is
    // already filled and subscribed.
    InitializeBackupInfo ();
  }

  public IDelegateCommand ResetBackupSettingsCommand { get; set; }

  internal void InitializeBackupInfo ()
  {
    BackupStatus = BackupStatus.Initialized;

    // Handlers are detached before Clear; otherwise removed items would keep a reference to this
    // view model and still trigger path updates.
    UnregisterPropertyChanged ();

    BackupInfos.Clear ();

    foreach (string path in backupManager.GetFilesToBackup ())
      BackupInfos.Add (new BackupData { FilePath = path, BackupStatus = BackupStatus.ReadyForBackup });

    // Subscribing only after all items are added means adding them triggers nothing. The
    // DefaultBackupPath assignment below recomputes item paths, but only if the template differs
    // from the current default, because the setter returns early on an equal value.
    RegisterPropertyChanged ();

    DefaultBackupPath = backupManager.BackupPathTemplate;
  }

  private void UnregisterPropertyChanged ()
  {
    foreach (BackupData backupInfo in BackupInfos)
      backupInfo.PropertyChanged -= BackupInfo_PropertyChanged;
  }

  private void RegisterPropertyChanged ()
  {
    foreach (BackupData backupInfo in BackupInfos)
      backupInfo.PropertyChanged += BackupInfo_PropertyChanged;
  }

  private void BackupInfo_PropertyChanged (object sender, PropertyChangedEventArgs e)
  {
    if (sender is not BackupData backupData)
      return;

    switch (e.PropertyName)
    {
      // Any other property name, including BackupPath written just below, is ignored, so writing
      // the derived path does not re-enter this case.
      case nameof(BackupData.BaseBackupPath):
        backupData.BackupPath = backupManager.GetSafeBackupPath (
          backupData.BaseBackupPath, DefaultBackupPath);
        break;
    }
  }

  //-------------------------------------------------------------
  //  BackupDatabase Command
  //-------------------------------------------------------------

  public IUiDelegateCommand BackupDatabaseCommand { get; }

  private bool BackupDatabaseCommandIsVisible ()
  {

    // Visible only under a DatabaseMaintenanceViewModel parent that is the selected option group
    // and shows tab 0; under any other parent the command is hidden.
    DatabaseMaintenanceViewModel? vm = ParentViewModel as DatabaseMaintenanceViewModel;

    return vm is not null && vm.IsActive && vm.SelectedTabIndex == 0;
  }

  private void BackupDatabaseCommandExecute ()
  {
    InitializeBackup ();

    BackupsDoneCount = 0;

    BackupStatus = BackupStatus.Running;

    // InitializeBackup has just set every item to ReadyForBackup. Items are processed
    // synchronously on the calling thread, and the count rises after each call whatever its
    // outcome.
    foreach (BackupData backupInfo in BackupInfos.Where (b => b.BackupStatus == BackupStatus.ReadyForBackup))
    {
      backupManager.Backup (backupInfo);

      BackupsDoneCount++;
    }

    // Taken from the statuses the items carry after Backup. With three items of which one ends as
    // Error, the result is Error and the partial-failure message shows; with all three in Error,
    // the full-failure message shows. An empty list yields Done.
    BackupStatus = BackupInfos.Any (b => b.BackupStatus == BackupStatus.Error)
      ? BackupStatus.Error
      : BackupStatus.Done;

    if (BackupStatus == BackupStatus.Error)
    {
      if (BackupInfos.All (b => b.BackupStatus == BackupStatus.Error))
        MessageBoxService.Show (
          Glossary.Logic_Base.BackupDatabases_ErrorBackup_Message,
          Glossary.Logic_Base.BackupDatabases_ErrorBackup_Title);
      else
        MessageBoxService.Show (
          Glossary.Logic_Base.BackupDatabases_PartialBackupError_Message,
          Glossary.Logic_Base.BackupDatabases_PartialBackup_Title);

      return;
    }

    MessageService.ShowStatusMessage (
      Glossary.Logic_Base.BackupDatabases_BackupDone_Message,
      Glossary.Logic_Base.BackupDatabases_BackupDone_Title);
  }

  /// <summary>
  /// Clearing status and Exception on every item drops the results of a previous run, so the Error
  /// checks after the loop see only this run.
  /// </summary>
  private void InitializeBackup ()
  {
    BackupsDoneCount = 0;

    BackupStatus = BackupStatus.ReadyForBackup;

    foreach (BackupData backupInfo in BackupInfos)
    {
      backupInfo.BackupStatus = BackupStatus.ReadyForBackup;

      backupInfo.Exception = null;
    }
  }

  //-------------------------------------------------------------
  //  SetDefaultBackupPath Command
  //-------------------------------------------------------------

  public IDelegateCommand SetDefaultBackupPathCommand { get; set; }

  private void SetDefaultBackupPath ()
  {
    // Cancelling the dialog returns the current default, so the setter sees an equal value and
    // nothing is recomputed.
    DefaultBackupPath = ShowFolderDialog (
      DefaultBackupPath,
      Glossary.Logic_Base.DefaultBackupPath_Description);
  }

  //-------------------------------------------------------------
  //  SetBackupPath Command
  //-------------------------------------------------------------

  public IDelegateCommand SetBackupPathCommand { get; set; }

  private void SetBackupPath (BackupData backupData)
  {
    // Assigning BaseBackupPath triggers BackupInfo_PropertyChanged, which derives BackupPath. The
    // flag set next keeps later default-path changes from overwriting this item, and it is set
    // even when the dialog was cancelled.
    backupData.BaseBackupPath = ShowFolderDialog (
      backupData.BackupPath,
      Glossary.Logic_Base.BackupPath_Description);
    backupData.ManuallySelectedBackupPath = true;
  }

  /// <summary>
  /// Returns the chosen folder, or the passed-in path unchanged when the dialog is not confirmed,
  /// so callers can assign the result directly.
  /// </summary>
  private string? ShowFolderDialog (string? path, string description)
  {
    FolderBrowserDialogViewModel vm = ViewModelSource.Create (() => new FolderBrowserDialogViewModel ());

    vm.StartPath = path;
    vm.Description = description;

    if (!vm.ShowDialog ())
      return path;

    return vm.ResultPath;
  }

  //-------------------------------------------------------------
  //  BackupsDoneCount
  //-------------------------------------------------------------

  private int backupsDoneCount;
  public int BackupsDoneCount
  {
    get => backupsDoneCount;
    set
    {
      if (value == backupsDoneCount)
        return;

      backupsDoneCount = value;
      OnPropertyChanged (nameof(BackupsDoneCount));
    }
  }

  //-------------------------------------------------------------
  //  DefaultBackupPath
  //-------------------------------------------------------------

  private string? defaultBackupPath;
  public string? DefaultBackupPath
  {
    get => defaultBackupPath;
    set
    {
      if (value == defaultBackupPath)
        return;

      defaultBackupPath = value;

      // Items are updated before the notification, so listeners of DefaultBackupPath already see
      // recomputed item paths.
      UpdateItemsBackupPath ();
      OnPropertyChanged (nameof(DefaultBackupPath));
    }
  }

  //-------------------------------------------------------------
  //  BackupStatus
  //-------------------------------------------------------------

  private BackupStatus backupStatus;
  public BackupStatus BackupStatus
  {
    get => backupStatus;
    set
    {
      if (value == backupStatus)
        return;

      backupStatus = value;
      OnPropertyChanged (nameof(BackupStatus));
    }
  }


  //-------------------------------------------------------------
  //  Methods
  //-------------------------------------------------------------
  private void UpdateItemsBackupPath ()
  {
    foreach (BackupData itemsToBackup in BackupInfos)
    {
      // Items the user chose a folder for keep their path; all others are re-derived from their
      // base path and the new default.
      if (itemsToBackup.ManuallySelectedBackupPath)
        continue;

      itemsToBackup.BackupPath = backupManager.GetSafeBackupPath (
        itemsToBackup.BaseBackupPath,
        DefaultBackupPath);
    }
  }

}
