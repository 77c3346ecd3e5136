namespace Dorvolia.Wpf.Dimensioning.Reports;

using DevExpress.Mvvm;
using Literals;
using Logic.DataManager.Contracts;
using Dorvolia.Dimensioning.Entities;
using WiSel.Base.Commands;
using WiSel.Base.Messages;
using WiSel.Base.ViewModels;
using WiSel.Contracts;
using Dorvolia.Configuration.DataClasses;

/// <summary>
/// View model for the print options panel. Defaults come from the project's saved JSON when
/// present, otherwise from the app configuration, and are stored back on the project as JSON.
/// </summary>
public class PrintOptionsOutputViewModel : BaseViewModel
{
    private readonly IProjectDataManager projectDataManager;

    private bool isLoaded;
    private bool isDataSheetSelected;
    private bool isSpecificationsEnabled;
    private bool hasProjectAddress;
    private bool hasAddressHeader;
    private bool hasTermOfExecution;
    private bool hasProjectDescription;
    private bool hasStakeholders;
    private bool hasPositionList;
    private bool hasPositionDetails;
    private bool hasAppearence;
    private bool hasDimensioning;
    private bool hasTechnicalData;
    private bool hasProductVariant;
    private bool hasTenderText;
    private bool hasOrderKey;
    private bool hasPrice;
    private bool hasTotalPrice;
    private bool hasCurrentDate;
    private bool hasAdvisor;
    private decimal taxPercent;
    private bool hasSpecificationsAddressHeader;
    private bool hasSpecificationsTenderTextSummary;
    private bool hasSpecificationsPrice;
    private decimal specificationsTaxPercent;
    private ProjectEntity? project;
    private ProjectPositionEntity? item;


    public PrintOptionsOutputViewModel(IProjectDataManager projectDataManager)
    {
        this.projectDataManager = projectDataManager;
        LoadedCommand = new UiDelegateCommandBase(LoadExecute);
        SavePrintOptionsCommand = new UiDelegateCommandBase(SavePrintOptionsExecute);
    }

    public IUiDelegateCommand LoadedCommand { get; }

    /// <summary>
    /// Runs the defaults only once per instance, so options the user changed are not overwritten
    /// when the view is loaded again.
    /// </summary>
    private void LoadExecute()
    {
        if (isLoaded)
        {
            return;
        }

        SetDefaults();
        isLoaded = true;
    }


    /// <summary>
    /// Project-dependent options are ANDed with their enabled checks, so a stored true is dropped
    /// when the project lacks that data, for example no comments or no contacts. The remaining
    /// options copy the configuration as is.
    /// </summary>
    private void SetDefaults()
    {
        // Project must be set before this runs; with no project every project-dependent option
        // comes out false.
        var printOptionsConfig = this.GetPrintOptionsConfiguration();
        HasProjectAddress = IsProjectAddressEnabled && printOptionsConfig.HasProjectAddress;
        HasAddressHeader = IsAddressHeaderEnabled && printOptionsConfig.HasAddressHeader;
        HasTermOfExecution = IsTermOfExecutionEnabled && printOptionsConfig.HasTermOfExecution;
        HasProjectDescription = IsProjectDescriptionEnabled && printOptionsConfig.HasProjectDescription;
        HasStakeholders = IsStakeholdersEnabled && printOptionsConfig.HasStakeholders;
        HasPositionList = IsPositionListEnabled && printOptionsConfig.HasPositionList;
        HasPositionDetails = printOptionsConfig.HasPositionDetails;
        HasAppearence = printOptionsConfig.HasAppearence;
        HasDimensioning = printOptionsConfig.HasDimensioning;
        HasTechnicalData = printOptionsConfig.HasTechnicalData;
        HasProductVariant = printOptionsConfig.HasProductVariant;
        HasTenderText = printOptionsConfig.HasTenderText;
        HasOrderKey = printOptionsConfig.HasOrderKey;
        // HasPrice is assigned before HasTotalPrice, so a stored false price clears the total
        // price first and the stored total value then still wins.
        HasPrice = printOptionsConfig.HasPrice;
        HasTotalPrice = printOptionsConfig.HasTotalPrice;
        HasCurrentDate = printOptionsConfig.HasCurrentDate;
        HasAdvisor = printOptionsConfig.HasAdvisor;
        TaxPercent = printOptionsConfig.TaxPercent;
        HasSpecificationsAddressHeader = printOptionsConfig.HasSpecificationsAddressHeader;
        HasSpecificationsTenderTextSummary = printOptionsConfig.HasSpecificationsTenderTextSummary;
        HasSpecificationsPrice = printOptionsConfig.HasSpecificationsPrice;
        SpecificationsTaxPercent = printOptionsConfig.SpecificationsTaxPercent;
    }

    /// <summary>
    /// Falls back to the app-wide configuration when there is no project or the project's stored
    /// string is null, empty or whitespace.
    /// </summary>
    private PrintOptionsConfiguration GetPrintOptionsConfiguration()
    {
        if (Project == null || string.IsNullOrWhiteSpace(Project.PrintOptionsConfiguration))
        {
            return this.AppConfiguration.PrintOptionsConfiguration;
        }

        // A stored string that is not valid JSON throws from Newtonsoft here.
        return Newtonsoft.Json.JsonConvert.DeserializeObject<PrintOptionsConfiguration>(Project.PrintOptionsConfiguration);
    }

    public IUiDelegateCommand SavePrintOptionsCommand { get; }

    /// <summary>
    /// Always writes the serialized options onto the in-memory project; the database copy is
    /// touched only afterwards, and only when ReadOnly is true.
    /// </summary>
    private void SavePrintOptionsExecute()
    {
        // Without a project there is nowhere to keep the options, so nothing happens.
        if (Project == null)
        {
            return;
        }

        var serializedConfiguration = Newtonsoft.Json.JsonConvert.SerializeObject(this.CreatePrintOptionsConfiguration());
        Project.PrintOptionsConfiguration = serializedConfiguration;
        if (ReadOnly == false)
        {
            return;
        }

        // The entity is read again by id and only updated when its stored string differs, so an
        // unchanged configuration causes no update and no change message.
        ProjectEntity? loadedEntity = projectDataManager.GetById<ProjectEntity>(Project.Id, false);
        if (loadedEntity != null &&
            loadedEntity.PrintOptionsConfiguration != serializedConfiguration)
        {
            loadedEntity.PrintOptionsConfiguration = serializedConfiguration;
            projectDataManager.Update(loadedEntity);
            OnDataSaved(loadedEntity);
        }
    }

    /// <summary>
    /// Broadcasts the saved project so other views holding it can refresh.
    /// </summary>
    private void OnDataSaved(ProjectEntity entity)
    {
        var msg = new DataChangedMessage<ProjectEntity>(this, entity);
        this.DefaultMessenger.Send(msg);
    }

    /// <summary>
    /// Snapshot of every current option in the shape that SetDefaults reads back, so the two
    /// property lists must stay in step.
    /// </summary>
    private PrintOptionsConfiguration CreatePrintOptionsConfiguration()
    {
        return new PrintOptionsConfiguration
        {
            HasProjectAddress = HasProjectAddress,
            HasAddressHeader = HasAddressHeader,
            HasTermOfExecution = HasTermOfExecution,
            HasProjectDescription = HasProjectDescription,
            HasStakeholders = HasStakeholders,
            HasPositionList = HasPositionList,
            HasPositionDetails = HasPositionDetails,
            HasAppearence = HasAppearence,
            HasDimensioning = HasDimensioning,
            HasTechnicalData = HasTechnicalData,
            HasProductVariant = HasProductVariant,
            HasTenderText = HasTenderText,
            HasOrderKey = HasOrderKey,
            HasPrice = HasPrice,
            HasTotalPrice = HasTotalPrice,
            HasCurrentDate = HasCurrentDate,
            HasAdvisor = HasAdvisor,
            TaxPercent = TaxPercent,
            HasSpecificationsAddressHeader = HasSpecificationsAddressHeader,
            HasSpecificationsTenderTextSummary = HasSpecificationsTenderTextSummary,
            HasSpecificationsPrice = HasSpecificationsPrice,
            SpecificationsTaxPercent = SpecificationsTaxPercent
        };
    }

    public bool IsDataSheetSelected
    {
        get => isDataSheetSelected;
        set
        {
            if (value == isDataSheetSelected)
            {
                return;
            }

            isDataSheetSelected = value;
            OnPropertyChanged(nameof(IsDataSheetSelected));
        }
    }


    public bool IsSpecificationsEnabled
    {
        get => isSpecificationsEnabled;
        set
        {
            if (value == isSpecificationsEnabled)
            {
                return;
            }

            isSpecificationsEnabled = value;
            OnPropertyChanged(nameof(IsSpecificationsEnabled));
        }
    }


    #region Dataset options

    /// <summary>
    /// Gets or sets a flag to indicate whether the project address should be used for the report.
    /// </summary>
    public bool HasProjectAddress
    {
        get => hasProjectAddress;
        set
        {
            if (value == hasProjectAddress)
            {
                return;
            }

            hasProjectAddress = value;
            OnPropertyChanged(nameof(HasProjectAddress));
        }
    }


    /// <summary>
    /// Gets or sets a flag to indicate whether the address header should be used for the report.
    /// </summary>
    public bool HasAddressHeader
    {
        get => hasAddressHeader;
        set
        {
            if (value == hasAddressHeader)
            {
                return;
            }

            hasAddressHeader = value;
            OnPropertyChanged(nameof(HasAddressHeader));
        }
    }


    /// <summary>
    /// Gets or sets a flag to indicate whether the term of execution should be used for the report
    /// </summary>
    public bool HasTermOfExecution
    {
        get => hasTermOfExecution;
        set
        {
            if (value == hasTermOfExecution)
            {
                return;
            }

            hasTermOfExecution = value;
            OnPropertyChanged(nameof(HasTermOfExecution));
        }
    }


    /// <summary>
    /// Gets or sets a flag to indicate whether the project description should be used for the report.
    /// </summary>
    public bool HasProjectDescription
    {
        get => hasProjectDescription;
        set
        {
            if (value == hasProjectDescription)
            {
                return;
            }

            hasProjectDescription = value;
            OnPropertyChanged(nameof(HasProjectDescription));
        }
    }


    /// <summary>
    /// Gets or sets a flag to indicate whether the stakeholders should be used for the report.
    /// </summary>
    public bool HasStakeholders
    {
        get => hasStakeholders;
        set
        {
            if (value == hasStakeholders)
            {
                return;
            }

            hasStakeholders = value;
            OnPropertyChanged(nameof(HasStakeholders));
        }
    }


    /// <summary>
    /// Gets or sets a flag to indicate whether the position list should be included in the report.
    /// </summary>
    public bool HasPositionList
    {
        get => hasPositionList;
        set
        {
            if (value == hasPositionList)
            {
                return;
            }

            hasPositionList = value;
            OnPropertyChanged(nameof(HasPositionList));
        }
    }


    /// <summary>
    /// Gets or sets a flag to indicate whether position details should be included in the report.
    /// </summary>
    public bool HasPositionDetails
    {
        get => hasPositionDetails;
        set
        {
            if (value == hasPositionDetails)
            {
                return;
            }

            hasPositionDetails = value;
            OnPropertyChanged(nameof(HasPositionDetails));
        }
    }


    /// <summary>
    /// Gets or sets a flag to indicate whether appearance should be included in the report.
    /// </summary>
    public bool HasAppearence
    {
        get => hasAppearence;
        set
        {
            if (value == hasAppearence)
            {
                return;
            }

            hasAppearence = value;
            OnPropertyChanged(nameof(HasAppearence));
        }
    }


    /// <summary>
    /// Gets or sets a flag to indicate whether dimensioning should be included in the report.
    /// </summary>
    public bool HasDimensioning
    {
        get => hasDimensioning;
        set
        {
            if (value == hasDimensioning)
            {
                return;
            }

            hasDimensioning = value;
            OnPropertyChanged(nameof(HasDimensioning));
        }
    }


    /// <summary>
    /// Gets or sets a flag to indicate whether technical data should be included in the report.
    /// </summary>
    public bool HasTechnicalData
    {
        get => hasTechnicalData;
        set
        {
            if (value == hasTechnicalData)
            {
                return;
            }

            hasTechnicalData = value;
            OnPropertyChanged(nameof(HasTechnicalData));
        }
    }


    /// <summary>
    /// Gets or sets a flag to indicate whether product variant should be included in the report.
    /// </summary>
    public bool HasProductVariant
    {
        get => hasProductVariant;
        set
        {
            if (value == hasProductVariant)
            {
                return;
            }

            hasProductVariant = value;
            OnPropertyChanged(nameof(HasProductVariant));
        }
    }


    /// <summary>
    /// Gets or sets a flag to indicate whether the custom tender text should be included in the report.
    /// </summary>
    public bool HasTenderText
    {
        get => hasTenderText;
        set
        {
            if (value == hasTenderText)
            {
                return;
            }

            hasTenderText = value;
            OnPropertyChanged(nameof(HasTenderText));
        }
    }


    /// <summary>
    /// Gets or sets a flag to indicate whether order keys should be included in the report.
    /// </summary>
    public bool HasOrderKey
    {
        get => hasOrderKey;
        set
        {
            if (value == hasOrderKey)
            {
                return;
            }

            hasOrderKey = value;
            OnPropertyChanged(nameof(HasOrderKey));
        }
    }


    /// <summary>
    /// Gets or sets a flag to indicate whether prices are used. Turning it off also turns off total prices.
    /// </summary>
    public bool HasPrice
    {
        get => hasPrice;
        set
        {
            if (value == hasPrice)
            {
                return;
            }

            hasPrice = value;
            OnPropertyChanged(nameof(HasPrice));

            // Keeps the rule that a total price is never shown without prices. Setting it back to
            // true does not restore the total price.
            if (!hasPrice)
            {
                HasTotalPrice = false;
            }
        }
    }


    /// <summary>
    /// Gets or sets a flag to indicate whether total prices are used.
    /// </summary>
    public bool HasTotalPrice
    {
        get => hasTotalPrice;
        set
        {
            if (value == hasTotalPrice)
            {
                return;
            }

            hasTotalPrice = value;
            OnPropertyChanged(nameof(HasTotalPrice));
        }
    }


    /// <summary>
    /// Gets or sets a flag to indicate whether the current date should be used for the report.
    /// </summary>
    public bool HasCurrentDate
    {
        get => hasCurrentDate;
        set
        {
            if (value == hasCurrentDate)
            {
                return;
            }

            hasCurrentDate = value;
            OnPropertyChanged(nameof(HasCurrentDate));
        }
    }


    /// <summary>
    /// Gets or sets a flag to indicate whether the advisor should be used for the report.
    /// </summary>
    public bool HasAdvisor
    {
        get => hasAdvisor;
        set
        {
            if (value == hasAdvisor)
            {
                return;
            }

            hasAdvisor = value;
            OnPropertyChanged(nameof(HasAdvisor));
        }
    }


    /// <summary>
    /// Gets or sets the tax percent to be used for the report.
    /// </summary>
    public decimal TaxPercent
    {
        get => taxPercent;
        set
        {
            if (value == taxPercent)
            {
                return;
            }

            taxPercent = value;
            OnPropertyChanged(nameof(TaxPercent));
        }
    }

    #endregion


    #region Datasheet options

    /// <summary>
    /// Gets or sets a flag to indicate whether the Address Header should be included in the specifications.
    /// </summary>
    public bool HasSpecificationsAddressHeader
    {
        get => hasSpecificationsAddressHeader;
        set
        {
            if (value == hasSpecificationsAddressHeader)
            {
                return;
            }

            hasSpecificationsAddressHeader = value;
            OnPropertyChanged(nameof(HasSpecificationsAddressHeader));
        }
    }


    /// <summary>
    /// Gets or sets a flag to indicate whether the custom tender text should be included in the specifications.
    /// </summary>
    public bool HasSpecificationsTenderTextSummary
    {
        get => hasSpecificationsTenderTextSummary;
        set
        {
            if (value == hasSpecificationsTenderTextSummary)
            {
                return;
            }

            hasSpecificationsTenderTextSummary = value;
            OnPropertyChanged(nameof(HasSpecificationsTenderTextSummary));
        }
    }


    /// <summary>
    /// Gets or sets a flag to indicate whether the price should be included in the specifications.
    /// </summary>
    public bool HasSpecificationsPrice
    {
        get => hasSpecificationsPrice;
        set
        {
            if (value == hasSpecificationsPrice)
            {
                return;
            }

            hasSpecificationsPrice = value;
            OnPropertyChanged(nameof(HasSpecificationsPrice));
        }
    }


    /// <summary>
    /// Gets or sets the tax percent to be used if specifications price should be included.
    /// </summary>
    public decimal SpecificationsTaxPercent
    {
        get => specificationsTaxPercent;
        set
        {
            if (value == specificationsTaxPercent)
            {
                return;
            }

            specificationsTaxPercent = value;
            OnPropertyChanged(nameof(SpecificationsTaxPercent));
        }
    }

    #endregion


    /// <summary>
    /// The enabled checks are computed from Project but raise no change notification, so bound
    /// views see new values only after a refresh triggered elsewhere.
    /// </summary>
    public bool IsProjectAddressEnabled => Project != null;

    public bool IsAddressHeaderEnabled => Project != null;


    /// <summary>
    /// Both the planned start and the planned end must be set; with only one of them the term of
    /// execution cannot be chosen.
    /// </summary>
    public bool IsTermOfExecutionEnabled =>
        Project?.PlannedExecutionStart != null &&
        Project.PlannedExecutionEnd != null;


    public bool IsProjectDescriptionEnabled =>
        Project != null &&
        !string.IsNullOrWhiteSpace(Project.Comments);


    public bool IsStakeholdersEnabled =>
        Project != null &&
        Project.ProjectContactList.Count > 0;


    public bool IsPositionListEnabled =>
        Project != null &&
        Project.Positions.Count > 0;


    public ProjectEntity? Project
    {
        get => project;
        set
        {
            if (value == project)
            {
                return;
            }

            project = value;
            OnPropertyChanged(nameof(Project));
        }
    }


    public ProjectPositionEntity? Item
    {
        get => item;
        set
        {
            if (value == item)
            {
                return;
            }

            item = value;
            OnPropertyChanged(nameof(Item));
        }
    }

    /// <summary>
    /// Falls back to the current default price list when there is no project or its price list text
    /// is not an integer.
    /// </summary>
    public int PriceList => int.TryParse(project?.PriceList, out int priceList) ? priceList : Defaults.CurrentPriceList;
}
