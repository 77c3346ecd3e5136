/*
 * Filter section that only supplies a default maximum noise level. It claims no property ids, adds
 * no search restrictions and ignores every filter change event.
 */
using System.ComponentModel;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.AirOutlet;
using Dorvolia.Wpf.Dimensioning.Filtering;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.ViewModels.Filter;

public class FilterAcousticViewModel : BaseFilterViewModel, IFilterPartViewModel<AirOutletInstance>
{
    public FilterAcousticViewModel(IUniversalUnitConverter unitConverter) : base(unitConverter) { }

    public override void AddInitializationResponsibility(Dictionary<int, BaseFilterViewModel> propertyInitializationBy) { }

    public override void AddSearchValueRestrictions(Dictionary<int, Func<AirOutletInstance, IValue, bool>> propertyValueRestriction) { }

    protected override void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
    }

    protected override void FilterEnvironment_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
    }

    protected override void FilterArrangementPreset_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
    }

    public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
    {
        if (AirOutletFilter == null)
        {
            return;
        }

        if (idProperty == 0)
        {
            // Only the section-wide pass (id 0) acts here. A MaxNoise of 0 counts as unset just
            // like null, and overrideExistingValue replaces any value with the configured
            // MaxNoiseDbA.
            if (overrideExistingValue || AirOutletFilter.MaxNoise is 0 or null)
            {
                AirOutletFilter.MaxNoise = AppConfiguration.AirOutletOptions.MaxNoiseDbA;
            }
        }
    }

    public override void InitPropertyDataSource(int idProperty)
    {
    }
}
