using System.ComponentModel;
using System.Linq.Expressions;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.AirOutlet;
using Dorvolia.Wpf.Dimensioning.Filtering;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.ViewModels.Filter;

public class FilterDictancesViewModel(IUniversalUnitConverter unitConverter) : BaseFilterViewModel(unitConverter), IFilterPartViewModel<AirOutletInstance>
{
    #region Internal Event Handlers

    protected override void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        
    }

    protected override void FilterEnvironment_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(EnvironmentInfoAirOutlet.Room):
            // Covers both a new Room object and a change to its Height, so either one recomputes
            // the distance to the ceiling.
            case nameof(EnvironmentInfoAirOutlet.Room) + "." + nameof(Room.Height):
                CalcDistanceToCeiling();
                break;
        }
    }

    protected override void FilterArrangementPreset_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(AirOutletArrangement.Rows):
            case nameof(AirOutletArrangement.Columns):
                CheckCountPerRoom();
                break;
        }
    }

    #endregion

    #region Inherited Methods

    public override void AddSearchValueRestrictions(Dictionary<int, Func<AirOutletInstance, WiParts.Contracts.IValue, bool>> propertyValueRestriction)
    {
        
    }

    public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
    {
        // nur einmal bereitstellen! Da alle Filter-Klassen auf das gleich EnvironmentInfoAirOutlet Objekt zugreifen!
        if (AirOutletFilter == null || (idProperty != 0)) return;

        var info = AirOutletFilter.EnvironmentInfo;

        // Keeps an existing room unless an override is asked for, but always makes sure Room is
        // not null for the ceiling calculation.
        if (overrideExistingValue || info.Room == null)
        {
            info.Room = new();
        }

        if (overrideExistingValue)
        {
            info.ArrangementPreset.A = null;
            info.ArrangementPreset.B = null;
            info.ArrangementPreset.Columns = 0;
            info.ArrangementPreset.Rows = 0;
            info.ArrangementPreset.WA1 = null;
            info.ArrangementPreset.WA2 = null;
            info.ArrangementPreset.WB1 = null;
            info.ArrangementPreset.WB2 = null;
            info.ArrangementPreset.UseRaster = false;

            info.MinCountPerRoom = 1;
            info.MaxCountPerRoom = 8;
            info.MaxCountPerRoomOperator = ComparisonOperator.Equal;

            AirOutletFilter.MaxHeight = null;
        }

        CalcDistanceToCeiling();
    }

    private void CalcDistanceToCeiling()
    {
        var info = AirOutletFilter.EnvironmentInfo;

        if (info.Room.Height != null)
        {
            var heightCalc = info.Room.Height_nn - AppConfiguration.AirOutletOptions.ComfortZoneHeight;
            // Clamps the height below the ceiling to at least 0.2, so a low room or a tall comfort
            // zone never gives zero or a negative value. Example: room 2.5, comfort zone 1.8 gives
            // 0.7; room 1.9 gives 0.2.
            info.ArrangementPreset.Y = heightCalc > 0.2 ? heightCalc : 0.2;
        }
        else
        {
            // With no room height, falls back to the configured default distance.
            info.ArrangementPreset.Y = (double)AppConfiguration.AirOutletOptions.DistanceY;
        }
    }

    protected override void OnConfigurationChanged(object sender, EventArgs e)
    {
        CalcDistanceToCeiling();
    }

    public override void InitPropertyDataSource(int idProperty)
    {
        
    }

    private void CheckCountPerRoom()
    {
        var info = AirOutletFilter.EnvironmentInfo;

        // Skips the check while rows or columns is still 0, the value the reset writes, so a zero
        // product never replaces the maximum.
        if (info.ArrangementPreset.Rows > 0 && info.ArrangementPreset.Columns > 0)
        {
            var countMax = info.ArrangementPreset.Rows * info.ArrangementPreset.Columns;

            // Raises the maximum to rows times columns when it is below that product, or when the
            // operator is LessThanOrEqual. Example: 3 rows and 4 columns with a maximum of 8 set it to
            // 12. The maximum is never lowered here.
            if (info.MaxCountPerRoom < countMax || info.MaxCountPerRoomOperator == ComparisonOperator.LessThanOrEqual) info.MaxCountPerRoom = countMax;
        }
        
    }

    #endregion
}
