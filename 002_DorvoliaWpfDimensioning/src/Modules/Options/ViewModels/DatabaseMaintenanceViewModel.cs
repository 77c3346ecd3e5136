/*
 * Hosts the backup and restore panels as sub view models and exposes their commands so the options
 * screen can bind to them. It counts as active when the parent's selected option group holds this
 * very instance. Switching tabs re-queries both commands so their visibility follows the tab, and
 * a change of the parent's selected configuration raises a notification for all properties.
 */
using DevExpress.Xpf.Core;
using Dorvolia.Configuration.DataClasses;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.Options.ViewModels;

public class DatabaseMaintenanceViewModel : BaseViewModel, IConfigurationViewModel
{
  private readonly OptionsDetailViewModel parentViewModel;

  public DatabaseMaintenanceViewModel (OptionsDetailViewModel parentViewModel,
                                       BackupDatabaseViewModel backupViewModel,
                                       RestoreDatabaseViewModel restoreViewModel)
  {
    this.parentViewModel = parentViewModel;
    this.parentViewModel.SelectedItemChanged += ParentViewModelOnSelectedItemChanged;

    SubViewModels.Add (backupViewModel);
    SubViewModels.Add (restoreViewModel);
  }

  /// <summary>
  /// First throws if no matching sub view model exists; the constructor adds one of each.
  /// </summary>
  public RestoreDatabaseViewModel RestoreViewModel => SubViewModels.OfType<RestoreDatabaseViewModel> ().First ();

  public IUiDelegateCommand RestoreDatabaseCommand => RestoreViewModel.RestoreDatabaseCommand;

  public BackupDatabaseViewModel BackupViewModel => SubViewModels.OfType<BackupDatabaseViewModel> ().First ();

  public IUiDelegateCommand BackupDatabaseCommand => BackupViewModel.BackupDatabaseCommand;
  
  
  /// <summary>
  /// Reference comparison against the selected group's Value object.
  /// </summary>
  public bool IsActive => parentViewModel is not null && parentViewModel.SelectedOptionGroup?.Value == (object)this;

  private int selectedTabIndex;
  public int SelectedTabIndex
  {
    get => selectedTabIndex;
    set
    {
      // No equality check, so every assignment re-raises both commands' CanExecuteChanged.
      selectedTabIndex = value;
      BackupDatabaseCommand.RaiseCanExecuteChanged ();
      RestoreDatabaseCommand.RaiseCanExecuteChanged ();
    }
  }

  public void ResetToDefault ()
  {
    BackupViewModel.InitializeBackupInfo ();
    RestoreViewModel.InitializeBackupInfo ();
  }

  private AppConfiguration? Configuration => parentViewModel.SelectedItem;

  private void ParentViewModelOnSelectedItemChanged (object? sender, ValueChangedEventArgs<AppConfiguration?> e)
  {
    OnPropertyChanged ((string?)null);
  }
}
