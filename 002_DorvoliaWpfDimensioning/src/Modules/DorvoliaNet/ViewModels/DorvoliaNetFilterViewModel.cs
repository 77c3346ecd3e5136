/*
 * Filter pane that holds the fire-damper and air-flow-controller sub views and routes its filter,
 * its defaults and its data sources through one shared property provider. InitializeData hands
 * that provider to each sub view, which registers itself with it, before the provider's data
 * sources are filled.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using WiParts.Contracts;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DorvoliaNet;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.Dimensioning.Modules.DorvoliaNet.ViewModels.Filter;
using Dorvolia.Wpf.WiSel.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.DorvoliaNet.ViewModels;

/// <summary>
/// Filter pane made of fire-damper and air-flow-controller sub views. All of them share one
/// SharedPropertyProvider, which holds the DorvoliaNetFilter.
/// </summary>
public class DorvoliaNetFilterViewModel : DimensioningFilterViewModel<DorvoliaNetInstance>
{
    public DorvoliaNetFilterViewModel(
        SharedPropertyProvider sharedPropertyProvider,
        FilterFireDamperViewModel filterFireDamperViewModel,
        FilterAirFlowControllerViewModel filterAirFlowControllerViewModel)
    {
        SharedPropertyProvider = sharedPropertyProvider;
        // These setters append to SubViewModels, which is how the constructor fills the list. The
        // getters return the first entry of their type, so a second assignment adds an entry
        // without changing what the getter returns.
        FilterFireDamperViewModel = filterFireDamperViewModel;
        FilterAirFlowControllerViewModel = filterAirFlowControllerViewModel;

        Purpose = ViewModelPurpose.Default;
        ReadOnly = false;
    }

    private SharedPropertyProvider SharedPropertyProvider { get; }

    public DorvoliaNetFilter DorvoliaNetFilter
    {
        // Reads and writes go straight to the provider, so this pane and every sub view see the
        // same filter instance.
        get => SharedPropertyProvider.DorvoliaNetFilter;
        set => SharedPropertyProvider.DorvoliaNetFilter = value;
    }

    public FilterFireDamperViewModel FilterFireDamperViewModel
    {
        get => SubViewModels.OfType<FilterFireDamperViewModel>().FirstOrDefault();
        set => SubViewModels.Add(value);
    }

    public FilterAirFlowControllerViewModel FilterAirFlowControllerViewModel
    {
        get => SubViewModels.OfType<FilterAirFlowControllerViewModel>().FirstOrDefault();
        set => SubViewModels.Add(value);
    }

    public override void InitializeData()
    {
        foreach (var baseFilterViewModel in SubViewModels.OfType<BaseFilterViewModel>())
        {
            // Setting the provider subscribes the sub view to the provider and its filter and
            // registers it with the provider. This happens before InitPropertyDataSources runs.
            baseFilterViewModel.SharedPropertyProvider = SharedPropertyProvider;
        }
        InitPropertyDataSources();
    }

    protected override void TakeParametersFromCurrentItemCommandExecute()
    {
        if (SelectedListItem == null)
        {
            return;
        }

        var tmp = SharedPropertyProvider.DorvoliaNetFilter;
    }

    public override void InitDefaultValues(bool overrideExistingValues)
    {
        SharedPropertyProvider.InitDefaultValues(overrideExistingValues);
    }

    public override void InitPropertyDataSources()
    {
        SharedPropertyProvider.InitPropertyDataSources();
    }
}
