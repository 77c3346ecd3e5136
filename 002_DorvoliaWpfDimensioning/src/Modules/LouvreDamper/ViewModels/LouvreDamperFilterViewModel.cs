/*
 * Search filter for louvre dampers that gathers six sub filter view models and keeps all filter
 * state in a SharedPropertyProvider. Each sub view model property setter appends to SubViewModels,
 * and its getter returns the first entry of that type, so the constructor's assignments are what
 * fill the collection. InitializeData hands the shared provider to each BaseFilterViewModel child
 * before it loads data sources. Defaults and data sources are delegated to the provider, and the
 * current list item can seed exact width and height filters.
 */
using System.Linq;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.LouvreDamper;
using Dorvolia.Literals;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.ViewModels.Filter;
using Dorvolia.Wpf.WiSel.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.ViewModels;

public class LouvreDamperFilterViewModel : DimensioningFilterViewModel<LouvreDamperInstance>
{
    public LouvreDamperFilterViewModel(
        SharedPropertyProvider sharedPropertyProvider, 
        FilterProductViewModel filterProductViewModel, 
        FilterProductDetailsViewModel filterProductDetailsViewModel, 
        FilterAirTechnologyViewModel filterAirTechnologyViewModel, 
        FilterAcousticViewModel filterAcousticViewModel, 
        FilterGeometryViewModel filterGeometryViewModel,
        FilterArrangementViewModel filterArrangementViewModel)
    {
        // Set first because InitializeData, the filter property and the commands all read through
        // this provider.
        SharedPropertyProvider = sharedPropertyProvider;
        // Each of these assignments adds an entry to SubViewModels; assigning the same property
        // again would add a second entry while the getter keeps returning the first.
        FilterProductViewModel = filterProductViewModel;
        FilterProductDetailsViewModel = filterProductDetailsViewModel;
        FilterAirTechnologyViewModel = filterAirTechnologyViewModel;
        FilterGeometryViewModel = filterGeometryViewModel;
        FilterAcousticViewModel = filterAcousticViewModel;
        FilterArrangementViewModel = filterArrangementViewModel;
        Purpose = ViewModelPurpose.Search;
        ReadOnly = false;
    }

    private SharedPropertyProvider SharedPropertyProvider { get; }

    /// <summary>
    /// The filter lives on the shared provider rather than here, so every reader of that provider
    /// sees the same instance.
    /// </summary>
    public LouvreDamperFilter LouvreDamperFilter 
    { 
        get => SharedPropertyProvider.LouvreDamperFilter; 
        set => SharedPropertyProvider.LouvreDamperFilter = value;
    }

    public FilterProductViewModel FilterProductViewModel
    {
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

    public FilterArrangementViewModel FilterArrangementViewModel
    {
        get => SubViewModels.OfType<FilterArrangementViewModel>().FirstOrDefault();
        set => SubViewModels.Add(value);
    }

    public override void InitializeData()
    {
        // Only children that derive from BaseFilterViewModel receive the provider; any other
        // entries in SubViewModels are left untouched.
        foreach (var filterViewModel in SubViewModels.OfType<BaseFilterViewModel>())
        {
            filterViewModel.SharedPropertyProvider = SharedPropertyProvider;
        }

        // Runs after the loop, so the children already hold the provider whose data sources are
        // being set up.
        InitPropertyDataSources();
    }

    public override void InitDefaultValues(bool overrideExistingValues)
    {
        SharedPropertyProvider.InitDefaultValues(overrideExistingValues);
    }

    public override void InitPropertyDataSources()
    {
        SharedPropertyProvider.InitPropertyDataSources();
    }
        
    protected override void TakeParametersFromCurrentItemCommandExecute()
    {
        // With no selected list item there is nothing to copy, so the filter stays as it is.
        if (SelectedListItem == null) return;

        var filter = SharedPropertyProvider.LouvreDamperFilter;

        // Switches to exact matching on the selected item's size; for example, a 600 x 400 item
        // yields Width 600 and Height 400, each with the Equal operator.
        filter.WidthComparisonOperator = ComparisonOperator.Equal;
        filter.Width = SelectedListItem.Width; 
        filter.HeightComparisonOperator = ComparisonOperator.Equal;
        filter.Height = SelectedListItem.Height; 
        filter.WidthComparisonOperator = ComparisonOperator.Equal;
        filter.Width = SelectedListItem.Width; 
        filter.HeightComparisonOperator = ComparisonOperator.Equal;
        filter.Height = SelectedListItem.Height; 
    }
    
    /// <summary>
    /// The context is set on the provider and also directly on the filter object that the provider
    /// holds at this moment.
    /// </summary>
    public void SetModuleContext(ModuleContext moduleContext)
    {
        SharedPropertyProvider.SetModuleContext(moduleContext);
        SharedPropertyProvider.LouvreDamperFilter.ModuleContext = moduleContext;
    }
}
