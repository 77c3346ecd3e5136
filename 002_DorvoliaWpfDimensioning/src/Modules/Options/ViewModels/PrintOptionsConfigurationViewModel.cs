/*
 * Exposes the print options of the configuration selected in the parent options view model as
 * bindable properties. Each property reads and writes straight through to that configuration's
 * PrintOptionsConfiguration object. The parent's SelectedItemChanged event is the only link
 * between the two: on each change this view model announces that all its properties changed, so a
 * bound view re-reads every value from the newly selected configuration. Each setter skips
 * unchanged values and notifies only under its own name, so no option affects another here.
 */
using DevExpress.Xpf.Core;
using Dorvolia.Configuration.DataClasses;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.Options.ViewModels;

/// <summary>
/// Holds no copy of any option; the selected configuration is the single store, so switching the
/// selection needs no state transfer.
/// </summary>
public class PrintOptionsConfigurationViewModel : BaseViewModel
{
    /// <summary>
    /// Supplies the selected configuration and the SelectedItemChanged event subscribed to in the
    /// constructor.
    /// </summary>
    private readonly OptionsDetailViewModel parentViewModel;

    public PrintOptionsConfigurationViewModel(OptionsDetailViewModel parentViewModel)
    {
        this.parentViewModel = parentViewModel;
        // Subscribing at construction means later selection changes in the parent refresh this
        // view model without further wiring.
        this.parentViewModel.SelectedItemChanged += ParentViewModelOnSelectedItemChanged;
    }

    private void ParentViewModelOnSelectedItemChanged(object? sender, ValueChangedEventArgs<AppConfiguration?> e)
    {
        // A null property name is the INotifyPropertyChanged signal that every property may have
        // changed, so bindings re-read all print options from the new selection.
        OnPropertyChanged(null);
    }

    /// <summary>
    /// Every property below dereferences this, so the properties may only be read or set while the
    /// parent has a configuration selected.
    /// </summary>
    private AppConfiguration? Configuration => parentViewModel.SelectedItem;

    /// <summary>
    /// This is the pattern for every property in the class. The getter reads the flag from the
    /// selected configuration. The setter returns early when the value is unchanged, so a binding
    /// that writes back the same value raises no PropertyChanged. Only a real change is stored and
    /// announced.
    /// </summary>
    public bool HasProjectAddress
    {
        get => Configuration.PrintOptionsConfiguration.HasProjectAddress;
        set
        {
            if (value == Configuration.PrintOptionsConfiguration.HasProjectAddress)
            {
                return;
            }

            Configuration.PrintOptionsConfiguration.HasProjectAddress = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Independent of HasProjectAddress; toggling one neither writes nor notifies the other.
    /// </summary>
    public bool HasAddressHeader
    {
        get => Configuration.PrintOptionsConfiguration.HasAddressHeader;
        set
        {
            if (value == Configuration.PrintOptionsConfiguration.HasAddressHeader)
            {
                return;
            }

            Configuration.PrintOptionsConfiguration.HasAddressHeader = value;
            OnPropertyChanged();
        }
    }

    public bool HasTermOfExecution
    {
        get => Configuration.PrintOptionsConfiguration.HasTermOfExecution;
        set
        {
            if (value == Configuration.PrintOptionsConfiguration.HasTermOfExecution)
            {
                return;
            }

            Configuration.PrintOptionsConfiguration.HasTermOfExecution = value;
            OnPropertyChanged();
        }
    }

    public bool HasProjectDescription
    {
        get => Configuration.PrintOptionsConfiguration.HasProjectDescription;
        set
        {
            if (value == Configuration.PrintOptionsConfiguration.HasProjectDescription)
            {
                return;
            }

            Configuration.PrintOptionsConfiguration.HasProjectDescription = value;
            OnPropertyChanged();
        }
    }

    public bool HasStakeholders
    {
        get => Configuration.PrintOptionsConfiguration.HasStakeholders;
        set
        {
            if (value == Configuration.PrintOptionsConfiguration.HasStakeholders)
            {
                return;
            }

            Configuration.PrintOptionsConfiguration.HasStakeholders = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// HasPositionList and HasPositionDetails are separate flags; setting details does not switch
    /// the list on.
    /// </summary>
    public bool HasPositionList
    {
        get => Configuration.PrintOptionsConfiguration.HasPositionList;
        set
        {
            if (value == Configuration.PrintOptionsConfiguration.HasPositionList)
            {
                return;
            }

            Configuration.PrintOptionsConfiguration.HasPositionList = value;
            OnPropertyChanged();
        }
    }

    public bool HasPositionDetails
    {
        get => Configuration.PrintOptionsConfiguration.HasPositionDetails;
        set
        {
            if (value == Configuration.PrintOptionsConfiguration.HasPositionDetails)
            {
                return;
            }

            Configuration.PrintOptionsConfiguration.HasPositionDetails = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Keeps the member name HasAppearence as it is spelled on PrintOptionsConfiguration, so a view
    /// binding must use the same spelling.
    /// </summary>
    public bool HasAppearence
    {
        get => Configuration.PrintOptionsConfiguration.HasAppearence;
        set
        {
            if (value == Configuration.PrintOptionsConfiguration.HasAppearence)
            {
                return;
            }

            Configuration.PrintOptionsConfiguration.HasAppearence = value;
            OnPropertyChanged();
        }
    }

    public bool HasDimensioning
    {
        get => Configuration.PrintOptionsConfiguration.HasDimensioning;
        set
        {
            if (value == Configuration.PrintOptionsConfiguration.HasDimensioning)
            {
                return;
            }

            Configuration.PrintOptionsConfiguration.HasDimensioning = value;
            OnPropertyChanged();
        }
    }

    public bool HasTechnicalData
    {
        get => Configuration.PrintOptionsConfiguration.HasTechnicalData;
        set
        {
            if (value == Configuration.PrintOptionsConfiguration.HasTechnicalData)
            {
                return;
            }

            Configuration.PrintOptionsConfiguration.HasTechnicalData = value;
            OnPropertyChanged();
        }
    }

    public bool HasProductVariant
    {
        get => Configuration.PrintOptionsConfiguration.HasProductVariant;
        set
        {
            if (value == Configuration.PrintOptionsConfiguration.HasProductVariant)
            {
                return;
            }

            Configuration.PrintOptionsConfiguration.HasProductVariant = value;
            OnPropertyChanged();
        }
    }

    public bool HasTenderText
    {
        get => Configuration.PrintOptionsConfiguration.HasTenderText;
        set
        {
            if (value == Configuration.PrintOptionsConfiguration.HasTenderText)
            {
                return;
            }

            Configuration.PrintOptionsConfiguration.HasTenderText = value;
            OnPropertyChanged();
        }
    }

    public bool HasOrderKey
    {
        get => Configuration.PrintOptionsConfiguration.HasOrderKey;
        set
        {
            if (value == Configuration.PrintOptionsConfiguration.HasOrderKey)
            {
                return;
            }

            Configuration.PrintOptionsConfiguration.HasOrderKey = value;
            OnPropertyChanged();
        }
    }

    public bool HasPrice
    {
        get => Configuration.PrintOptionsConfiguration.HasPrice;
        set
        {
            if (value == Configuration.PrintOptionsConfiguration.HasPrice)
            {
                return;
            }

            Configuration.PrintOptionsConfiguration.HasPrice = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Stored separately from HasPrice; this class enforces no relation between the two, so total
    /// price can be on while price is off.
    /// </summary>
    public bool HasTotalPrice
    {
        get => Configuration.PrintOptionsConfiguration.HasTotalPrice;
        set
        {
            if (value == Configuration.PrintOptionsConfiguration.HasTotalPrice)
            {
                return;
            }

            Configuration.PrintOptionsConfiguration.HasTotalPrice = value;
            OnPropertyChanged();
        }
    }

    public bool HasCurrentDate
    {
        get => Configuration.PrintOptionsConfiguration.HasCurrentDate;
        set
        {
            if (value == Configuration.PrintOptionsConfiguration.HasCurrentDate)
            {
                return;
            }

            Configuration.PrintOptionsConfiguration.HasCurrentDate = value;
            OnPropertyChanged();
        }
    }

    public bool HasAdvisor
    {
        get => Configuration.PrintOptionsConfiguration.HasAdvisor;
        set
        {
            if (value == Configuration.PrintOptionsConfiguration.HasAdvisor)
            {
                return;
            }

            Configuration.PrintOptionsConfiguration.HasAdvisor = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Compared as decimal, so a value equal in amount but with a different scale counts as
    /// unchanged. For example, 19.0 against a stored 19 causes no write and no notification, and
    /// the stored value keeps the scale of 19. No range check is made: any decimal, negative
    /// included, is stored as given.
    /// </summary>
    public decimal TaxPercent
    {
        get => Configuration.PrintOptionsConfiguration.TaxPercent;
        set
        {
            if (value == Configuration.PrintOptionsConfiguration.TaxPercent)
            {
                return;
            }

            Configuration.PrintOptionsConfiguration.TaxPercent = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// The Specifications members form a second set of print options beside the earlier ones. They
    /// follow the same pattern but share no values, so HasSpecificationsAddressHeader and
    /// HasAddressHeader are set independently.
    /// </summary>
    public bool HasSpecificationsAddressHeader
    {
        get => Configuration.PrintOptionsConfiguration.HasSpecificationsAddressHeader;
        set
        {
            if (value == Configuration.PrintOptionsConfiguration.HasSpecificationsAddressHeader)
            {
                return;
            }

            Configuration.PrintOptionsConfiguration.HasSpecificationsAddressHeader = value;
            OnPropertyChanged();
        }
    }

    public bool HasSpecificationsTenderTextSummary
    {
        get => Configuration.PrintOptionsConfiguration.HasSpecificationsTenderTextSummary;
        set
        {
            if (value == Configuration.PrintOptionsConfiguration.HasSpecificationsTenderTextSummary)
            {
                return;
            }

            Configuration.PrintOptionsConfiguration.HasSpecificationsTenderTextSummary = value;
            OnPropertyChanged();
        }
    }

    public bool HasSpecificationsPrice
    {
        get => Configuration.PrintOptionsConfiguration.HasSpecificationsPrice;
        set
        {
            if (value == Configuration.PrintOptionsConfiguration.HasSpecificationsPrice)
            {
                return;
            }

            Configuration.PrintOptionsConfiguration.HasSpecificationsPrice = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Separate from TaxPercent: changing one neither updates nor notifies the other. Like
    /// TaxPercent, it accepts any decimal without a range check.
    /// </summary>
    public decimal SpecificationsTaxPercent
    {
        get => Configuration.PrintOptionsConfiguration.SpecificationsTaxPercent;
        set
        {
            if (value == Configuration.PrintOptionsConfiguration.SpecificationsTaxPercent)
            {
                return;
            }

            Configuration.PrintOptionsConfiguration.SpecificationsTaxPercent = value;
            OnPropertyChanged();
        }
    }
}
