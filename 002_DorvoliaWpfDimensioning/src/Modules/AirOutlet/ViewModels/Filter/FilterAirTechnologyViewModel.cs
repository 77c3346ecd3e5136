/*
 * Keeps air change rate, volume flow, cooling capability and temperature delta consistent with
 * each other. It listens for ChangeRate on the filter and for VolumeFlow, Room,
 * TemperatureDeltaKelvin and CoolingCapability on EnvironmentInfo. To decide which values are
 * inputs and which are derived, it reads the user-change timestamps stored on
 * SharedPropertyProvider and orders them newest first. The arithmetic comes from
 * SharedPropertyProvider.Calculator. If the environment setters raise PropertyChanged, the
 * assignments made here re-enter these handlers.
 */
using System.ComponentModel;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.AirOutlet;
using Dorvolia.Wpf.Dimensioning.Filtering;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.ViewModels.Filter;

public class FilterAirTechnologyViewModel : BaseFilterViewModel, IFilterPartViewModel<AirOutletInstance>
{
    public FilterAirTechnologyViewModel(IUniversalUnitConverter unitConverter) : base(unitConverter) { }

    /// <summary>
    /// Overridden to do nothing, so this section claims no property ids even if
    /// ResponsibleForProperties is filled.
    /// </summary>
    public override void AddInitializationResponsibility(Dictionary<int, BaseFilterViewModel> propertyInitializationBy)
    {
    }

    public override void AddSearchValueRestrictions(Dictionary<int, Func<AirOutletInstance, IValue, bool>> propertyValueRestriction)
    {
    }

    protected override void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(AirOutletFilter.ChangeRate))
        {
            DeriveVolumeFlowAndDepending();
            return;
        }
    }

    protected override void FilterEnvironment_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(AirOutletFilter.EnvironmentInfo.VolumeFlow):
                DeriveChangeRate();
                break;
            case nameof(AirOutletFilter.EnvironmentInfo.Room):
                // A null room or a room without positive volume leaves volume flow untouched.
                if (AirOutletFilter.EnvironmentInfo.Room?.Volume > 0)
                {
                    DeriveVolumeFlowAndDepending();
                }

                break;
            case nameof(AirOutletFilter.EnvironmentInfo.TemperatureDeltaKelvin):
                if (AirOutletFilter.EnvironmentInfo.TemperatureDeltaKelvin.GetValueOrDefault() != 0)
                {
                    DeriveVolumeFlowAndDepending();
                }

                break;
            case nameof(AirOutletFilter.EnvironmentInfo.CoolingCapability):
                if (AirOutletFilter.EnvironmentInfo.CoolingCapability.GetValueOrDefault() != 0)
                {
                    DeriveVolumeFlowAndDepending();
                }

                break;
        }
    }

    /// <summary>
    /// GetChangeOrder sorts newest first, so the head of the list is the latest user change; an
    /// empty list gives null.
    /// </summary>
    private UserChange? MostRecentlyChangedProperty(List<(UserChange Change, DateTime? LastChange)> changeSequence)
    {
        return changeSequence.Any() ? changeSequence.First().Change : null;
    }

    private void DeriveVolumeFlowAndDepending()
    {
        //Derive Volume Flow also needs the information what value has been changed by the user.
        //Therefore we collect the dates of the changes from each value.
        //If one value has no entry (null) it has not been changed and was not set by the user.

        List<(UserChange Change, DateTime? LastChange)> changeOrder = GetChangeOrder();
        var info = AirOutletFilter.EnvironmentInfo;
        // Change rate is the newest change and the room has volume, so volume flow follows from
        // it. For example, a 50 m³ room at rate 4 gives a flow of 200.
        if (MostRecentlyChangedProperty(changeOrder) == UserChange.ChangeRate && Math.Abs(info.Room?.Volume ?? 0) > 0.001)
        {
            if (AirOutletFilter.ChangeRate.HasValue)
            {
                info.VolumeFlow = (float)(info.Room.Volume * (double)AirOutletFilter.ChangeRate.Value);
                if (SharedPropertyProvider.ChangeRateLastUserChange != null)
                {
                    // Volume flow takes over the change rate's timestamp when that is newer, so it
                    // now counts as set by the user at that moment; the order is then read again.
                    if (SharedPropertyProvider.VolumeFlowLastUserChange == null || SharedPropertyProvider.ChangeRateLastUserChange > SharedPropertyProvider.VolumeFlowLastUserChange)
                    {
                        SharedPropertyProvider.VolumeFlowLastUserChange = SharedPropertyProvider.ChangeRateLastUserChange;
                    }
                }

                changeOrder = GetChangeOrder();
            }
        }

        // From here on, change rate no longer takes part in picking the master value.
        changeOrder.RemoveAll(t => t.Change == UserChange.ChangeRate);

        if (Math.Abs(info.VolumeFlow ?? 0.0) > 0.001)
        {
            //A Volume Flow exists. it is still possible that the user has cleared it. => See else if
            // => The UserChange with the highest data is the master value
            changeOrder.RemoveAll(t => t.Change == UserChange.VolumeFlow);

            if (!changeOrder.Any())
            {
                //there is volume flow but no other value, so user only entered/changed volume flow => nothing to do
                return;
            }

            RecalcVolumeflowDependantOldestValue(changeOrder.First().Change);
        }
        else if (!VolumeFlowWasCleared(changeOrder))
        {
            //No volume flow exists and it has not been manipulated by the user to be not existing.
            //Now is the time compute it by cooling capability and temperature delta
            if (info.CoolingCapability != null && info.TemperatureDeltaKelvin != null)
            {
                // Volume flow is computed only when both cooling capability and temperature delta
                // are present.
                info.VolumeFlow = (float)SharedPropertyProvider.Calculator.CalcVolumeflow((decimal)info.CoolingCapability, (decimal)info.TemperatureDeltaKelvin);
            }
        }
    }

    /// <summary>
    /// For TemperatureDelta, cooling capability is recomputed; for CoolingCapability, the
    /// temperature delta is recomputed. A missing volume flow counts as 0, and any other change
    /// does nothing.
    /// </summary>
    private void RecalcVolumeflowDependantOldestValue(UserChange mostRecentlyChangedProperty)
    {
        switch (mostRecentlyChangedProperty)
        {
            case UserChange.TemperatureDelta:
                if (AirOutletFilter.EnvironmentInfo.TemperatureDeltaKelvin != null)
                {
                    AirOutletFilter.EnvironmentInfo.CoolingCapability =
                        SharedPropertyProvider.Calculator.CalcCoolingCapability((decimal)AirOutletFilter.EnvironmentInfo.TemperatureDeltaKelvin, (decimal)(AirOutletFilter.EnvironmentInfo.VolumeFlow ?? 0f));
                }

                break;
            case UserChange.CoolingCapability:
                if (AirOutletFilter.EnvironmentInfo.CoolingCapability != null)
                {
                    AirOutletFilter.EnvironmentInfo.TemperatureDeltaKelvin =
                        SharedPropertyProvider.Calculator.CalcTemperaturDifference((decimal)AirOutletFilter.EnvironmentInfo.CoolingCapability, (decimal)(AirOutletFilter.EnvironmentInfo.VolumeFlow ?? 0));
                }

                break;
            default:
                break;
        }
    }

    private bool VolumeFlowWasCleared(List<(UserChange Change, DateTime? LastChange)> changeSequence)
    {
        // Volume flow counts as cleared when it is below 0.01 and the latest remaining user change
        // was to volume flow.
        return Math.Abs(AirOutletFilter.EnvironmentInfo.VolumeFlow ?? 0.0) < 0.01 &&
               MostRecentlyChangedProperty(changeSequence) == UserChange.VolumeFlow;
    }

    private List<(UserChange Change, DateTime? LastChange)> GetChangeOrder()
    {
        IEnumerable<(UserChange, DateTime?)> tupelList = new List<(UserChange, DateTime?)>()
        {
            (UserChange.ChangeRate, SharedPropertyProvider.ChangeRateLastUserChange),
            (UserChange.VolumeFlow, SharedPropertyProvider.VolumeFlowLastUserChange),
            (UserChange.CoolingCapability, SharedPropertyProvider.CoolingCapabilityLastUserChange),
            (UserChange.TemperatureDelta, SharedPropertyProvider.TemperatureDeltaKelvinLastUserChange),
        }.Where(t => t.Item2.HasValue);
        // Entries without a timestamp are dropped. OrderByDescending is stable, so equal
        // timestamps keep the listed order: change rate, volume flow, cooling capability,
        // temperature delta.
        return tupelList.OrderByDescending(t => t.Item2).ToList();
    }

    private void DeriveChangeRate()
    {
        if (AirOutletFilter == null)
        {
            return;
        }

        var info = AirOutletFilter.EnvironmentInfo;
        // This guard avoids division by a zero room volume. A missing flow counts as 0; for
        // example, 200 / 50 gives a rate of 4.
        if (Math.Abs(info.Room?.Volume ?? 0) > 0.001)
        {
            AirOutletFilter.ChangeRate = (decimal)(info.VolumeFlow ?? 0) / (decimal)info.Room.Volume;
        }
    }

    protected override void FilterArrangementPreset_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
    }

    public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
    {
        if (idProperty == 0)
        {
            if (AirOutletFilter == null)
            {
                return;
            }

            var info = AirOutletFilter.EnvironmentInfo;

            // Temperature and air pressure are reset on every section-wide pass, whatever
            // overrideExistingValue says. Only the override clears the user-entered flow, thermal
            // values and MaxPressureLoss.
            info.TemperatureDegreeCelsius = 21f;
            info.AirPressurePa = 101325f;
            if (overrideExistingValue)
            {
                info.TemperatureDeltaKelvin = null;
                info.CoolingCapability = null;
                info.VolumeFlow = null;
                AirOutletFilter.MaxPressureLoss = null;
            }
        }
    }

    public override void InitPropertyDataSource(int idProperty)
    {
    }

    /// <summary>
    /// Names the four values whose user-change timestamps GetChangeOrder reads from
    /// SharedPropertyProvider.
    /// </summary>
    private enum UserChange
    {
        ChangeRate,
        VolumeFlow,
        TemperatureDelta,
        CoolingCapability
    }
}
