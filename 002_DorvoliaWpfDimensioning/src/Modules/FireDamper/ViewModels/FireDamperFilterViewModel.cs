/*
 * Holds the fire damper search filter panel: six sub filter view models are registered in
 * SubViewModels through their property setters, and they share one SharedPropertyProvider that
 * owns the FireDamperFilter. Default values, data sources and the module context are delegated to
 * that provider, so the panel and its sub view models read and write the same filter object.
 * Taking parameters from the selected result sets width and height to equal comparisons for the
 * next search.
 */
using DevExpress.Mvvm;
using WiParts.Contracts;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Logic.Dimensioning.Contracts.FireDamper;
using Dorvolia.Literals;
using Dorvolia.Wpf.Dimensioning.Modules.FireDamper.ViewModels.Filter;
using Dorvolia.Wpf.WiSel.Contracts;
using System.Linq;

namespace Dorvolia.Wpf.Dimensioning.Modules.FireDamper.ViewModels;

public class FireDamperFilterViewModel : DimensioningFilterViewModel<FireDamperInstance>
{
    public FireDamperFilterViewModel(SharedPropertyProvider sharedPropertyProvider,
        FilterProductViewModel filterProductViewModel,
        FilterProductDetailsViewModel filterProductDetailsViewModel,
        FilterInstallationViewModel filterInstallationViewModel,
        FilterAirTechnologyViewModel filterAirTechnologyViewModel,
        FilterAcousticViewModel filterAcousticViewModel,
        FilterGeometryViewModel filterGeometryViewModel)
    {
        SharedPropertyProvider = sharedPropertyProvider;
        FilterProductViewModel = filterProductViewModel;
        FilterInstallationViewModel = filterInstallationViewModel;
        FilterProductDetailsViewModel = filterProductDetailsViewModel;
        FilterAirTechnologyViewModel = filterAirTechnologyViewModel;
        FilterGeometryViewModel = filterGeometryViewModel;
        FilterAcousticViewModel = filterAcousticViewModel;

        Purpose = ViewModelPurpose.ItemSearch;
        ReadOnly = false;
    }

    #region properties

    /// <summary>
    /// Sole holder of the filter state; FireDamperFilter only forwards to it, so replacing the
    /// filter here replaces it for every sub view model that uses the provider.
    /// </summary>
    private SharedPropertyProvider SharedPropertyProvider { get; }

    public FireDamperFilter FireDamperFilter
    {
        get => SharedPropertyProvider.FireDamperFilter;
        set => SharedPropertyProvider.FireDamperFilter = value;
    }

    #endregion properties

    #region SubViewModels
    /// <summary>
    /// Each setter appends rather than replaces, so setting a property twice adds a second instance
    /// while the getter keeps returning the first of that type; a getter returns null until its
    /// setter has run.
    /// </summary>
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
    public FilterInstallationViewModel FilterInstallationViewModel
    {
        get => SubViewModels.OfType<FilterInstallationViewModel>().FirstOrDefault();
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
    #endregion SubViewModels

    #region IViewModel

    ///<inheritdoc />
    public override void InitializeData()
    {
        // Only sub view models deriving from BaseFilterViewModel receive the provider, and the
        // data sources are filled after each of them has it.
        foreach (var vm in SubViewModels.OfType<BaseFilterViewModel>())
        {
            vm.SharedPropertyProvider = SharedPropertyProvider;
        }

        InitPropertyDataSources();
    }

    ///<inheritdoc />
    public override void InitDefaultValues(bool overrideExistingValues)
    {
        SharedPropertyProvider.InitDefaultValues(overrideExistingValues);
    }

    public override void InitPropertyDataSources()
    {
        SharedPropertyProvider.InitPropertyDataSources();
    }

    #endregion

    protected override void TakeParametersFromCurrentItemCommandExecute()
    {
        // Does nothing without a selected result; otherwise the filter asks for exactly the
        // selected item's width and height.
        if (SelectedListItem == null) return;

        var sp = SharedPropertyProvider.FireDamperFilter;

        sp.WidthComparisonOperator = ComparisonOperator.Equal;
        sp.Width = SelectedListItem.Width;
        sp.HeightComparisonOperator = ComparisonOperator.Equal;
        sp.Height = SelectedListItem.Height;

        sp.WidthComparisonOperator = ComparisonOperator.Equal;
        sp.Width = SelectedListItem.Width;
        sp.HeightComparisonOperator = ComparisonOperator.Equal;
        sp.Height = SelectedListItem.Height;

    }

    /// <summary>
    /// Legt die Modulezugehörigkeit in allen Subviewmodels fest
    /// </summary>
    public void SetModuleContext(ModuleContext moduleContext)
    {
        SharedPropertyProvider.SetModuleContext(moduleContext);
        // The context goes to both the provider and the filter it currently holds; a filter
        // assigned later gets it only when this runs again.
        SharedPropertyProvider.FireDamperFilter.ModuleContext = moduleContext;
    }
}
