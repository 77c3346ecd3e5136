/*
 * Edits the automation and logging settings of the configuration selected in the parent options
 * view model. It also shows the ports of the configuration provider's active configuration so the
 * two can be compared. Editable properties follow the selection through SelectedItemChanged and
 * write into the selected configuration, while the Active properties are read-only. ResetToDefault
 * restores fixed values through the same setters.
 */
using System;
using DevExpress.Xpf.Core;
using Dorvolia.Configuration.DataClasses;
using Dorvolia.Literals;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.Options.ViewModels;

public class ProgramConfigurationViewModel : BaseViewModel, IConfigurationViewModel
{
    private readonly OptionsDetailViewModel parentViewModel;

    public ProgramConfigurationViewModel(OptionsDetailViewModel parentViewModel)
    {
        this.parentViewModel = parentViewModel;
        this.parentViewModel.SelectedItemChanged += ParentViewModelOnSelectedItemChanged;
    }

    private void ParentViewModelOnSelectedItemChanged(object? sender, ValueChangedEventArgs<AppConfiguration?> e)
    {
        OnPropertyChanged(null);
    }

    private AppConfiguration? Configuration => parentViewModel.SelectedItem;

    /// <summary>
    /// Taken from the provider rather than the selection, so it shows the values in effect even
    /// while another configuration is being edited.
    /// </summary>
    private AppConfiguration ActiveConfiguration => parentViewModel.ConfigurationProvider.AppConfiguration;

    public int NavigationPort
    {
        get => Configuration.Automation.NavigationPort;
        set
        {
            if (value == Configuration.Automation.NavigationPort)
            {
                return;
            }

            Configuration.Automation.NavigationPort = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Has no setter and raises no notification of its own; it is re-read when a selection change
    /// raises the all-properties notification.
    /// </summary>
    public int ActiveNavigationPort => ActiveConfiguration.Automation.NavigationPort;

    public int ProductExportPort
    {
        get => Configuration.Automation.ProductExportPort;
        set
        {
            if (value == Configuration.Automation.ProductExportPort)
            {
                return;
            }

            Configuration.Automation.ProductExportPort = value;
            OnPropertyChanged();
        }
    }

    public int ActiveProductExportPort => ActiveConfiguration.Automation.ProductExportPort;

    public int? UpdateCheckMinutes
    {
        get => Configuration.Automation.UpdateCheckMinutes;
        set
        {
            if (value == Configuration.Automation.UpdateCheckMinutes)
            {
                return;
            }

            // The property is nullable for the binding, but the value is stored as a plain number.
            // Clearing the field passes null, which never equals a stored number, so
            // GetValueOrDefault writes 0 and the property then reads 0.
            Configuration.Automation.UpdateCheckMinutes = value.GetValueOrDefault();
            OnPropertyChanged();
        }
    }

    public bool DontShowUpdateInfoOnStart
    {
        get => Configuration.Automation.DontShowUpdateInfoOnStart;
        set
        {
            if (value == Configuration.Automation.DontShowUpdateInfoOnStart)
            {
                return;
            }

            Configuration.Automation.DontShowUpdateInfoOnStart = value;
            OnPropertyChanged();
        }
    }

    public string? UpdateInfoUrl
    {
        get => Configuration.Automation.UpdateInfoUrl;
        set
        {
            if (value == Configuration.Automation.UpdateInfoUrl)
            {
                return;
            }

            Configuration.Automation.UpdateInfoUrl = value;
            OnPropertyChanged();
        }
    }

    public LogEventLevel LogEventLevel
    {
        get
        {
            // The level is stored as text. Any name or number that Enum.TryParse accepts is
            // returned, while null or other text falls back to Information. The parse is
            // case-sensitive, so a name written in a different letter case also falls back.
            if (!Enum.TryParse(Configuration.Logging.Level, out LogEventLevel level))
            {
                return LogEventLevel.Information;
            }

            return level;
        }
        set
        {
            // Compares the enum's name with the stored text, so a stored value that only parsed as
            // a number is replaced by the name.
            if (value.ToString() == Configuration.Logging.Level)
            {
                return;
            }

            Configuration.Logging.Level = value.ToString();
            OnPropertyChanged();
        }
    }

    public string? LogPath
    {
        get => Configuration.Logging.LogFile;
        set
        {
            if (value == Configuration.Logging.LogFile)
            {
                return;
            }

            Configuration.Logging.LogFile = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Runs through the setters, so only values that differ are written and announced. It changes
    /// only the selected configuration, not the active one, and leaves DontShowUpdateInfoOnStart
    /// unchanged.
    /// </summary>
    public void ResetToDefault()
    {
        NavigationPort = 50053;
        ProductExportPort = 50055;
        UpdateCheckMinutes = 15;
        UpdateInfoUrl = "https://www.vendor.example/fileadmin/user_upload/Download/allgemein/WiSel/newrelease.json";
        LogEventLevel = LogEventLevel.Information;
        LogPath = @".\logs\WiSel.log";
    }
}
