/*
 * Filter section that fills the velocity, proportion and induction limits from AirOutletOptions
 * and ignores filter change events. It keeps the base AddInitializationResponsibility, which adds
 * nothing while ResponsibleForProperties stays empty. A configuration change reapplies only the
 * three minimum limits.
 */
using System.ComponentModel;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.AirOutlet;
using Dorvolia.Wpf.Dimensioning.Filtering;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.ViewModels.Filter;

public class FilterAirflowViewModel : BaseFilterViewModel, IFilterPartViewModel<AirOutletInstance>
{
    public FilterAirflowViewModel(IUniversalUnitConverter unitConverter) : base(unitConverter) { }

    public override void AddSearchValueRestrictions(Dictionary<int, Func<AirOutletInstance, IValue, bool>> propertyValueRestriction)
    {
    }

    protected override void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
    }

    protected override void FilterEnvironment_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
    }

    protected override void FilterArrangementPreset_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
    }

    /// <summary>
    /// Overrides the base view model's configuration-change hook.
    /// </summary>
    protected override void OnConfigurationChanged(object sender, EventArgs e)
    {
        ReinitValuesWithoutUI();
    }

    private void ReinitValuesWithoutUI()
    {
        // These three minimums are overwritten unconditionally, replacing any user value. Maximum
        // velocities, MaxProportionAB and the preset velocities keep their current values.
        AirOutletFilter.MinVelocityAB = AppConfiguration.AirOutletOptions.MinVelocityAB;
        AirOutletFilter.MinVelocityW = AppConfiguration.AirOutletOptions.MinVelocityW;
        AirOutletFilter.MinInduction = AppConfiguration.AirOutletOptions.MinInduction;
    }

    public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
    {
        if (AirOutletFilter == null)
        {
            return;
        }

        if (idProperty == 0)
        {
            // Nullable filter limits count as unset when they have no value. The preset velocities
            // are doubles and count as unset when they are exactly 0.
            if (overrideExistingValue || !AirOutletFilter.MinVelocityAB.HasValue)
            {
                AirOutletFilter.MinVelocityAB = AppConfiguration.AirOutletOptions.MinVelocityAB;
            }

            if (overrideExistingValue || !AirOutletFilter.MinVelocityW.HasValue)
            {
                AirOutletFilter.MinVelocityW = AppConfiguration.AirOutletOptions.MinVelocityW;
            }

            if (overrideExistingValue || AirOutletFilter.EnvironmentInfo.ArrangementPreset.VelocityAB == 0)
            {
                AirOutletFilter.EnvironmentInfo.ArrangementPreset.VelocityAB = (double)AppConfiguration.AirOutletOptions.MaxVelocityAB;
            }

            if (overrideExistingValue || AirOutletFilter.EnvironmentInfo.ArrangementPreset.VelocityWA1 == 0)
            {
                // The check looks at WA1 only, but WA2 is set alongside it, so WA2 is reset
                // whenever WA1 is. The WB1/WB2 pair below works the same way.
                AirOutletFilter.EnvironmentInfo.ArrangementPreset.VelocityWA1 = (double)AppConfiguration.AirOutletOptions.MaxVelocityW;
                AirOutletFilter.EnvironmentInfo.ArrangementPreset.VelocityWA2 = (double)AppConfiguration.AirOutletOptions.MaxVelocityW;
            }

            if (overrideExistingValue || AirOutletFilter.EnvironmentInfo.ArrangementPreset.VelocityWB1 == 0)
            {
                AirOutletFilter.EnvironmentInfo.ArrangementPreset.VelocityWB1 = (double)AppConfiguration.AirOutletOptions.MaxVelocityW;
                AirOutletFilter.EnvironmentInfo.ArrangementPreset.VelocityWB2 = (double)AppConfiguration.AirOutletOptions.MaxVelocityW;
            }

            if (overrideExistingValue || !AirOutletFilter.MaxProportionAB.HasValue)
            {
                // MaxProportionAB and MinInduction follow the same rule: fill when empty, or
                // always when overriding.
                AirOutletFilter.MaxProportionAB = AppConfiguration.AirOutletOptions.MaxProportionAB;
            }

            if (overrideExistingValue || !AirOutletFilter.MinInduction.HasValue)
            {
                AirOutletFilter.MinInduction = AppConfiguration.AirOutletOptions.MinInduction;
            }
        }
    }

    public override void InitPropertyDataSource(int idProperty)
    {
    }
}
