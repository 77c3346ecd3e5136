/*
 * Binds the document download settings of the configuration selected in the parent options view
 * model. A selection change raises a notification for all properties. Each setter writes into the
 * selected configuration's Download section only when the value differs.
 */
using DevExpress.Xpf.Core;
using Dorvolia.Configuration.DataClasses;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.Options.ViewModels;

public class ProductDocumentationConfigurationViewModel : BaseViewModel
{
    private readonly OptionsDetailViewModel parentViewModel;

    public ProductDocumentationConfigurationViewModel(OptionsDetailViewModel parentViewModel)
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
    /// The string comparison is ordinal, so a path that differs only in letter case counts as a
    /// change and is stored.
    /// </summary>
    public string DownloadPath
    {
        get => Configuration.Download.DocumentDownloadPath;
        set
        {
            if (value == Configuration.Download.DocumentDownloadPath)
            {
                return;
            }

            Configuration.Download.DocumentDownloadPath = value;
            OnPropertyChanged();
        }
    }

    public bool AutoDownloadMissing
    {
        get => Configuration.Download.AutoDownloadMissing;
        set
        {
            if (value == Configuration.Download.AutoDownloadMissing)
            {
                return;
            }

            Configuration.Download.AutoDownloadMissing = value;
            OnPropertyChanged();
        }
    }
}
