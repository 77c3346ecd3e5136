/*
 * Air flow controller filter view model that keeps no filter state of its own. The filter object,
 * its default values and its data sources all live in the injected SharedPropertyProvider. The
 * five section view models are kept in the inherited SubViewModels collection and found again by
 * type. InitializeData gives every BaseFilterViewModel section that same provider before the data
 * sources are built, so the sections and this view model read and write one filter.
 * SetModuleContext pushes the context into the provider and its current filter, and the
 * take-parameters command copies the selected item's dimensions into that filter.
 */
#nullable enable

using System.ComponentModel;
using System.Linq;

using DevExpress.Xpf.Core;

using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Dimensioning.Contracts.AirFlowController;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.ViewModels.Filter;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.ViewModels;

public class AirFlowControllerFilterViewModel : DimensioningFilterViewModel<AirFlowControllerInstance>
{
    #region Constructor

    public AirFlowControllerFilterViewModel(SharedPropertyProvider sharedPropertyProvider,
                                            FilterProductViewModel filterProductViewModel,
                                            FilterProductDetailsViewModel filterProductDetailsViewModel,
                                            FilterAirTechnologyViewModel filterAirTechnologyViewModel,
                                            FilterAcousticViewModel filterAcousticViewModel,
                                            FilterGeometryViewModel filterGeometryViewModel)
    {
        // Each section setter below appends to SubViewModels, so these assignments register the
        // five sections in this order.
        SharedPropertyProvider = sharedPropertyProvider;
        FilterProductViewModel = filterProductViewModel;
        FilterProductDetailsViewModel = filterProductDetailsViewModel;
        FilterAirTechnologyViewModel = filterAirTechnologyViewModel;
        FilterAcousticViewModel = filterAcousticViewModel;
        FilterGeometryViewModel = filterGeometryViewModel;

        Purpose = ViewModelPurpose.Edit;
        ReadOnly = false;
    }

    #endregion

    #region Properties

    private SharedPropertyProvider SharedPropertyProvider { get; }

    /// <summary>
    /// Reads and writes pass straight through to the shared provider, so assigning a new filter
    /// here changes it for every section that holds the same provider.
    /// </summary>
    public AirFlowControllerFilter AirFlowControllerFilter
    {
        get => SharedPropertyProvider.AirFlowControllerFilter;
        set => SharedPropertyProvider.AirFlowControllerFilter = value;
    }

    public FilterProductViewModel FilterProductViewModel
    {
        // Yields null when no section of this type has been added; if several were added, the
        // first one registered wins.
        get => SubViewModels.OfType<FilterProductViewModel>().FirstOrDefault();
        set => SubViewModels.Add(value);
    }

    public FilterProductDetailsViewModel FilterProductDetailsViewModel
    {
        get => SubViewModels.OfType<FilterProductDetailsViewModel>().FirstOrDefault();
        set => SubViewModels.Add(value);
    }

    public FilterAirTechnologyViewModel FilterAirTechnologyViewModel
    {
        get => SubViewModels.OfType<FilterAirTechnologyViewModel>().FirstOrDefault();
        set => SubViewModels.Add(value);
    }

    public FilterAcousticViewModel FilterAcousticViewModel
    {
        get => SubViewModels.OfType<FilterAcousticViewModel>().FirstOrDefault();
        set => SubViewModels.Add(value);
    }

    public FilterGeometryViewModel FilterGeometryViewModel
    {
        get => SubViewModels.OfType<FilterGeometryViewModel>().FirstOrDefault();
        set => SubViewModels.Add(value);
    }

    #endregion

    #region Methods

    public override void InitializeData()
    {
        // Only sections that derive from BaseFilterViewModel get the provider. It is handed out
        // before InitPropertyDataSources runs.
        foreach (var subViewModel in SubViewModels.OfType<BaseFilterViewModel>())
        {
            subViewModel.SharedPropertyProvider = SharedPropertyProvider;
        }

        InitPropertyDataSources();
    }

    public override void InitDefaultValues(bool overrideExistingValues)
    {
        // overrideExistingValues is passed through unchanged; whether current values are kept is
        // decided by the provider.
        SharedPropertyProvider.InitDefaultValues(overrideExistingValues);
    }

    public override void InitPropertyDataSources()
    {
        SharedPropertyProvider.InitPropertyDataSources();
    }

    protected override void TakeParametersFromCurrentItemCommandExecute()
    {
        // With no selected row there are no dimensions to copy, so the command leaves the filter
        // untouched.
        if (SelectedListItem == null)
        {
            return;
        }

        // Example: a selected item 400 wide, 200 high and 300 long sets Width 400, Height 200 and
        // Length 300, each with the Equal operator. Any comparison operators set earlier for these
        // three values are overwritten.
        var dimensioningFilter = SharedPropertyProvider.AirFlowControllerFilter;
        dimensioningFilter.WidthComparisonOperator = ComparisonOperator.Equal;
        dimensioningFilter.Width = SelectedListItem.Width;
        dimensioningFilter.HeightComparisonOperator = ComparisonOperator.Equal;
        dimensioningFilter.Height = SelectedListItem.Height;
        dimensioningFilter.LengthComparisonOperator = ComparisonOperator.Equal;
        dimensioningFilter.Length = SelectedListItem.Length;
    }

    public void SetModuleContext(ModuleContext moduleContext)
    {
        // The context goes to the provider and also directly onto the filter object the provider
        // holds at this moment.
        SharedPropertyProvider.SetModuleContext(moduleContext);
        SharedPropertyProvider.AirFlowControllerFilter.ModuleContext = moduleContext;
    }

    #endregion
}
