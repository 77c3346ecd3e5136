/*
 * Edits the log level and log file of the configuration selected in the options parent, writing
 * straight into its Logging section, and refreshes all bindings when that selection changes.
 */
using DevExpress.Mvvm;
using DevExpress.Xpf.Core;
using Dorvolia.Configuration.DataClasses;
using Dorvolia.Literals;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.Options.ViewModels;

public class LoggingConfigurationViewModel : BaseViewModel, IConfigurationViewModel
{
  private readonly OptionsDetailViewModel parentViewModel;

  public LoggingConfigurationViewModel (OptionsDetailViewModel parentViewModel)
  {
    this.parentViewModel = parentViewModel;
    this.parentViewModel.SelectedItemChanged += ParentViewModelOnSelectedItemChanged;
  }

  public LogEventLevel LogEventLevel
  {
    // The level is stored as a string; a value that does not parse, such as null or a misspelled
    // name, reads as Information.
    get => Enum.TryParse (Configuration.Logging.Level, out LogEventLevel level) ? level : LogEventLevel.Information;
    set
    {
      // Compared by name, matching the stored string form.
      if (value.ToString () == Configuration.Logging.Level)
        return;

      Configuration.Logging.Level = value.ToString ();
      OnPropertyChanged ();
    }
  }

  public string LogPath
  {
    get => Configuration.Logging.LogFile;
    set
    {
      if (value == Configuration.Logging.LogFile)
        return;

      Configuration.Logging.LogFile = value;
      OnPropertyChanged ();
    }
  }

  public void ResetToDefault ()
  {
    // Goes through the setters, so notifications fire only for values that actually change.
    LogEventLevel = LogEventLevel.Information;
    LogPath = @".\logs\WiSel.log";
  }

  private AppConfiguration Configuration => parentViewModel.SelectedItem;

  private void ParentViewModelOnSelectedItemChanged (object? sender, ValueChangedEventArgs<AppConfiguration?> e)
  {
    OnPropertyChanged ((string?)null);
  }
}
