/*
 * Checks the change notifications, reset and fallback rules of the dimensioning filter entities.
 * Each notification test subscribes to FilterPropertyChanged, which carries a product property id,
 * and to the plain PropertyChanged, records every event in order, then compares both lists after a
 * few assignments. The reset tests build filters holding non-zero, null and nested values and
 * check which of them become zero and which stay as they were.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Xunit;

namespace Dorvolia.Dimensioning.Entities.Tests
{
    public class FilterTests
    {
        [Fact]
        public void ChangingAFilterValueRaisesItsPropertyIdOnce()
        {
            var filter = new LouvreDamperFilter();
            var ids = new List<(int, string)>();
            var names = new List<string>();
            // Records the id and the name together, so the assertion also checks that each id
            // comes paired with the matching property name.
            filter.FilterPropertyChanged += (_, e) => ids.Add((e.PropertyId, e.PropertyName));
            filter.PropertyChanged += (_, e) => names.Add(e.PropertyName);

            filter.Width = 500;
            // Assigning the same value again raises neither event, which is why Width appears only
            // once in both lists.
            filter.Width = 500;
            filter.ActuatorKey = "M";
            // MaxPressureLoss raises PropertyChanged but no FilterPropertyChanged, so it shows up
            // in names and not in ids.
            filter.MaxPressureLoss = 50;

            Assert.Equal(new[] { (Property.Width, "Width"), (Property.ActuatorKey, "ActuatorKey") }, ids);
            Assert.Equal(new[] { "Width", "ActuatorKey", "MaxPressureLoss" }, names);
        }

        [Fact]
        public void BladeAngleRaisesItsNameButNoPropertyId()
        {
            var filter = new LouvreDamperFilter();
            var ids = new List<int>();
            var names = new List<string>();
            filter.FilterPropertyChanged += (_, e) => ids.Add(e.PropertyId);
            filter.PropertyChanged += (_, e) => names.Add(e.PropertyName);

            filter.BladeAngle = 30;

            // BladeAngle notifies bindings but carries no product property id, so only the name
            // list gets an entry.
            Assert.Empty(ids);
            Assert.Equal(new[] { "BladeAngle" }, names);
        }

        [Fact]
        public void AirOutletFilterRaisesTheAirOutletPropertyId()
        {
            var filter = new AirOutletFilter();
            var ids = new List<int>();
            filter.FilterPropertyChanged += (_, e) => ids.Add(e.PropertyId);

            filter.AirDirectionKey = "AB";

            // The air outlet filter reports its id from PropertyIDs, not from the Property
            // constants the louvre damper uses.
            Assert.Equal(new[] { PropertyIDs.AirDirection }, ids);
        }

        [Fact]
        public void ResetRestoresTheCounts()
        {
            // Two nested controller filters: one with a spring return count of 2, and one whose
            // spring return count is left null.
            var withSpringReturn = new DorvoliaNetAirFlowControllerFilter("A") { DefaultArmatureCount = 3, SpringReturnArmatureCount = 2 };
            var withoutSpringReturn = new DorvoliaNetAirFlowControllerFilter("B") { DefaultArmatureCount = 4 };
            var filter = new DorvoliaNetFilter
            {
                CountMotorFireDamper = 5,
                CountFireDamperCommercialKitchen = 1,
                CountMechanicalFireDamperOneEndSwitch = 2,
                CountMechanicalFireDamperTwoEndSwitch = null,
                AirFlowControllerFilters = new ObservableCollection<DorvoliaNetAirFlowControllerFilter> { withSpringReturn, withoutSpringReturn }
            };

            filter.Reset();

            // Every count becomes 0, including CountMechanicalFireDamperTwoEndSwitch, which
            // started as null.
            Assert.Equal(new int?[] { 0, 0, 0, 0 }, new[] { filter.CountMotorFireDamper, filter.CountFireDamperCommercialKitchen,
                filter.CountMechanicalFireDamperOneEndSwitch, filter.CountMechanicalFireDamperTwoEndSwitch });
            // Reset keeps both nested controller filters in the collection and resets the same
            // instances, as the next two assertions read them through the original references.
            Assert.Equal(2, filter.AirFlowControllerFilters.Count);
            Assert.Equal((0, (int?)0), (withSpringReturn.DefaultArmatureCount, withSpringReturn.SpringReturnArmatureCount));
            // The default count still goes to 0, but the spring return count that was null stays
            // null, unlike the 2 above, which became 0.
            Assert.Equal((0, (int?)null), (withoutSpringReturn.DefaultArmatureCount, withoutSpringReturn.SpringReturnArmatureCount));
        }

        [Fact]
        public void ResetDerivedVolumeFlowFallsBackToTheVolumeFlow()
        {
            // An explicitly set DerivedVolumeFlow of 400 wins over the VolumeFlow of 250 until it
            // is reset.
            var info = new EnvironmentInfo { VolumeFlow = 250, DerivedVolumeFlow = 400 };
            Assert.Equal(400, info.DerivedVolumeFlow);

            info.ResetDerivedVolumeFlow();
            Assert.Equal(250, info.DerivedVolumeFlow);

            info.VolumeFlow = null;
            // After the reset the derived value follows VolumeFlow, so clearing VolumeFlow to null
            // gives 0, not null and not the old 250.
            Assert.Equal(0, info.DerivedVolumeFlow);
        }
    }
}
