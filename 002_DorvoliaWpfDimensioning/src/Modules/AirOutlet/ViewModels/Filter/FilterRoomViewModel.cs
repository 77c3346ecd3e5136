/*
 * Keeps the air outlet filter's outlet count range in step with the room. CalcCountRange runs when
 * the room's area changes, when the configuration changes, or when defaults are initialised for id
 * 0. It derives the lowest and highest outlet count from the room area and the configured minimum
 * and maximum area per outlet. It then publishes the result as CountRange and writes the bounds
 * into the filter's environment info.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using WiParts.Contracts;
using Dorvolia.Wpf.Dimensioning.Filtering;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.AirOutlet;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Common.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.ViewModels.Filter;

public class FilterRoomViewModel :
    BaseFilterViewModel,
    IFilterPartViewModel<AirOutletInstance> {

    #region Member Variables

    /// <summary>
    /// Null while the room area is too small to give a range.
    /// </summary>
    RangeWithStepsFloatingPoint countRange;

    #endregion

    public FilterRoomViewModel(IUniversalUnitConverter unitConverter) : base(unitConverter) {
    }

    #region Methods

    public override void AddSearchValueRestrictions(Dictionary<int, Func<AirOutletInstance, IValue, bool>> propertyValueRestriction) {
    }

    #endregion

    #region AirOutletFilter Event Handling

    protected override void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e) {
    }

    #endregion

    #region FilterEnvironment Event Handling

    protected override void FilterEnvironment_PropertyChanged(object sender, PropertyChangedEventArgs e) {
        // Only the room's area triggers a recount, and other environment changes are ignored.
        if (e.PropertyName == "Room.Area")
            CalcCountRange();
    }

    #endregion

    #region FilterArrangementPreset Event Handling

    protected override void FilterArrangementPreset_PropertyChanged(object sender, PropertyChangedEventArgs e) {
    }

    #endregion

    protected override void OnConfigurationChanged(object sender, EventArgs e) {
        CalcCountRange();
    }

    public override void InitDefaultValues(int idProperty, bool overrideExistingValue) {

        if (AirOutletFilter == null)
            return;

        if (idProperty == 0) {
            var e = AirOutletFilter.EnvironmentInfo;

            // The room is replaced by a new one when overriding or when none exists, and the range
            // is then recomputed from it.
            if (overrideExistingValue || e.Room == null)
                e.Room = new();

            CalcCountRange();
        }
    }

    public override void InitPropertyDataSource(int idProperty) {
    }

    void CalcCountRange() {
        var minAreaPerAO = AppConfiguration.AirOutletOptions.MinAreaPerOutlet;
        var maxAreaPerAO = AppConfiguration.AirOutletOptions.MaxAreaPerOutlet;
        var roomArea = AirOutletFilter.EnvironmentInfo.Room.Area;

        if (roomArea < 0.001) { CountRange = null; return; } // keine sinnvolle Range möglich
        // The fewest outlets come from the largest area each may serve, the most from the
        // smallest. For example, area 50 with 10 to 20 per outlet gives Ceiling(2.5) = 3 to
        // Floor(5) = 5.
        CountRange = new RangeWithStepsFloatingPoint(Math.Ceiling((decimal)roomArea / maxAreaPerAO), Math.Floor((decimal)roomArea / minAreaPerAO));

        // The minimum count is always overwritten, but the maximum is only raised, so a larger
        // stored maximum is kept.
        AirOutletFilter.EnvironmentInfo.MinCountPerRoom = (int)CountRange.MinValue;

        if (AirOutletFilter.EnvironmentInfo.MaxCountPerRoom < CountRange.MaxValue)
            AirOutletFilter.EnvironmentInfo.MaxCountPerRoom = (int)CountRange.MaxValue;
    }

    #region Public Properties

    public RangeWithStepsFloatingPoint CountRange {
        get => countRange;
        set {
            // Skips the notification when Equals reports no change, including null to null.
            if (Equals(value, countRange)) return;
            countRange = value;
            OnPropertyChanged(nameof(CountRange));
        }
    }

    #endregion
}
