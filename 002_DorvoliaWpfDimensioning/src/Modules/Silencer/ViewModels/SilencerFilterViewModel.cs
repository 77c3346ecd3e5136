/*
 * Edits the silencer search filter through seven sub filter view models, while the filter itself
 * lives on the shared property provider, so all of them work on one SilencerFilter. Any change to
 * that filter except ShowTopResults, and any change to its EnvironmentInfo, calls Reset on the
 * parent SilencerContextViewModel. An edited filter therefore starts a fresh search instead of
 * continuing the previous enumeration. InitializeData hands the shared provider to the children
 * before they are initialised, and SetModuleContext applies a module context to both the provider
 * and the filter.
 */
using System.Linq;
using DevExpress.Mvvm;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Logic.Dimensioning.Contracts.Silencer;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.Dimensioning.Modules.Silencer.ViewModels.Filter;
using Dorvolia.Wpf.WiSel.Contracts;
using Dorvolia.Wpf.WiSel.Base.Commands;

namespace Dorvolia.Wpf.Dimensioning.Modules.Silencer.ViewModels;

public class SilencerFilterViewModel : DimensioningFilterViewModel<SilencerInstance>
{
    public SilencerFilterViewModel(SharedPropertyProvider sharedPropertyProvider,
        FilterProductViewModel filterProductVm, 
        FilterProductDetailsViewModel filterProductDetails,
        FilterAcousticViewModel filterAcousticVm,
        FilterAirTechnologyViewModel filterAirVm,
        FilterInstallationSituationViewModel filterInstallationVm,
        FilterGeometryViewModel filterGeometryVm,
        FilterSearchOptionsViewModel filterSearchOptionsVm)
    {
        SharedPropertyProvider = sharedPropertyProvider;
        Purpose = ViewModelPurpose.EditOrSearchParameter;
        FilterProductViewModel = filterProductVm;
        FilterProductDetailsViewModel = filterProductDetails;
        FilterAcousticViewModel = filterAcousticVm;
        FilterAirTechnologyViewModel = filterAirVm;
        FilterInstallationSituationViewModel = filterInstallationVm;
        FilterGeometryViewModel = filterGeometryVm;
        FilterSearchOptionsViewModel = filterSearchOptionsVm;
        ReadOnly = false;
        // Both handlers lead to ResetSearch and are detached in OnClosing.
        SilencerFilter.PropertyChanged += SilencerFilter_PropertyChanged;
        SilencerFilter.EnvironmentInfo.PropertyChanged += EnvironmentInfo_PropertyChanged;
    }

    public override void OnClosing(System.ComponentModel.CancelEventArgs cancelEventArgs)
    {
        base.OnClosing(cancelEventArgs);
        SilencerFilter.PropertyChanged -= SilencerFilter_PropertyChanged;
        SilencerFilter.EnvironmentInfo.PropertyChanged -= EnvironmentInfo_PropertyChanged;
    }

    private void SilencerFilter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // ShowTopResults is the one filter property whose change leaves the searcher's enumeration
        // and the button state as they are.
        if (e.PropertyName != nameof(SilencerFilter.ShowTopResults))
            ResetSearch();
    }
    
    private void EnvironmentInfo_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        ResetSearch();
    }

    /// <summary>
    /// Null while no acoustic sub view model has been added.
    /// </summary>
    public UiDelegateCommandBase ResultSoundPowerAsInputCommand => FilterAcousticViewModel?.ResultSoundPowerAsInputCommand;

    public FilterProductViewModel FilterProductViewModel
    {
        // Each sub view model property reads the first child of its type from SubViewModels, and
        // its setter appends rather than replaces, so a second assignment adds a child the getter
        // never returns.
        get => SubViewModels.OfType<FilterProductViewModel>().FirstOrDefault();
        set => SubViewModels.Add(value);
    }

    public FilterProductDetailsViewModel FilterProductDetailsViewModel
    {
        get => SubViewModels.OfType<FilterProductDetailsViewModel>().FirstOrDefault();
        set => SubViewModels.Add(value);
    }

    public FilterAcousticViewModel FilterAcousticViewModel
    {
        get => SubViewModels.OfType<FilterAcousticViewModel>().FirstOrDefault();
        set => SubViewModels.Add(value);
    }

    public FilterAirTechnologyViewModel FilterAirTechnologyViewModel
    {
        get => SubViewModels.OfType<FilterAirTechnologyViewModel>().FirstOrDefault();
        set => SubViewModels.Add(value);
    }

    public FilterInstallationSituationViewModel FilterInstallationSituationViewModel
    {
        get => SubViewModels.OfType<FilterInstallationSituationViewModel>().FirstOrDefault();
        set => SubViewModels.Add(value);
    }

    public FilterGeometryViewModel FilterGeometryViewModel
    {
        get => SubViewModels.OfType<FilterGeometryViewModel>().FirstOrDefault();
        set => SubViewModels.Add(value);
    }

    public FilterSearchOptionsViewModel FilterSearchOptionsViewModel
    {
        get => SubViewModels.OfType<FilterSearchOptionsViewModel>().FirstOrDefault();
        set => SubViewModels.Add(value);
    }

    private SharedPropertyProvider SharedPropertyProvider { get; }

    public SilencerFilter SilencerFilter
    {
        // Replacing the filter here replaces it on the provider, and with it for every child given
        // this provider in InitializeData.
        get => SharedPropertyProvider.SilencerFilter;
        set
        {
            SharedPropertyProvider.SilencerFilter = value;
            OnPropertyChanged(nameof(SilencerFilter));
        }
    }
    
    public override void InitializeData()
    {
        // The provider is handed to each BaseFilterViewModel child first, so the initialisation
        // that follows runs on children already bound to it.
        foreach (var child in SubViewModels.OfType<BaseFilterViewModel>())
            child.SharedPropertyProvider = SharedPropertyProvider;
        FilterProductViewModel.InitPreProductSelectionProperties();
        InitPropertyDataSources();
    }

    public override void InitDefaultValues(bool overrideExistingValues)
    {
        SharedPropertyProvider.InitDefaultValues(overrideExistingValues);
        // Defaults rewrite the filter, so the search enumeration is reset as well.
        ResetSearch();
    }

    /// <summary>
    /// Does nothing when ParentViewModel is null or of another type.
    /// </summary>
    private void ResetSearch()
    {
        (ParentViewModel as SilencerContextViewModel)?.Reset();
    }

    public override void InitPropertyDataSources()
    {
        SharedPropertyProvider.InitPropertyDataSources();
    }

    protected override void TakeParametersFromCurrentItemCommandExecute()
    {
        // Turns the selected result's size into upper limits: an item 500 wide and 300 high sets
        // Width <= 500 and Height <= 300. Without a selected item nothing changes.
        if (SelectedListItem == null) return;
        var filter = SharedPropertyProvider.SilencerFilter;
        filter.WidthComparisonOperator = ComparisonOperator.LessThanOrEqual;
        filter.Width = SelectedListItem.Width;
        filter.HeightComparisonOperator = ComparisonOperator.LessThanOrEqual;
        filter.Height = SelectedListItem.Height;
    }

    protected override void OnSelectedListItemChanged()
    {
        base.OnSelectedListItemChanged();
        // The acoustic sub view model's PreviousResult follows the list selection and is replaced
        // on every change, including with null.
        FilterAcousticViewModel.PreviousResult = SelectedListItem;
    }

    public void SetModuleContext(ModuleContext moduleContext)
    {
        SharedPropertyProvider.SetModuleContext(moduleContext);
        // The filter object stores the context itself as well, and it is this filter that the
        // context view model passes to searcher.Execute.
        SharedPropertyProvider.SilencerFilter.ModuleContext = moduleContext;
    }
}
