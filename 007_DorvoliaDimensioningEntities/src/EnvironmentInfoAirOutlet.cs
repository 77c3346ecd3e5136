/*
 * Holds the air-outlet inputs of a dimensioning environment and keeps them consistent as they
 * change. It subscribes to the current Room and ArrangementPreset and re-raises their changes as
 * its own notifications, with room changes prefixed by "Room.". The count bounds and their
 * operator set the preset's Count through CheckFixCount. The room's area and the operator set
 * IgnoreRange through CheckIgnoreRange. Every setter returns early on an unchanged value, so
 * notifications fire only on real changes.
 */
using System;
using System.ComponentModel;

using Newtonsoft.Json;

using Dorvolia.Literals;

namespace Dorvolia.Dimensioning.Entities
{
    public class EnvironmentInfoAirOutlet : EnvironmentInfo
    {
        private Room room;
        private AirOutletArrangement          mArrangementPreset;
        private int                           mMinCountPerRoom;
        private int                           mMaxCountPerRoom;
        private bool                          mIgnoreRange;
        /// <summary>
        /// Defaults to LessThanOrEqual, so CheckFixCount keeps the preset count at 1 until Equal is
        /// chosen.
        /// </summary>
        private ComparisonOperator            mMaxCountPerRoomOperator = ComparisonOperator.LessThanOrEqual;
        private decimal?                      coolingCapability;
        private decimal?                      mTemperatureDeltaKelvin;
        private float?                        damperFlapAngle;

        /// <summary>
        /// Room and preset are assigned first so the count setters find a preset. Setting
        /// MinCountPerRoom to 1 and MaxCountPerRoom to 8 each run CheckFixCount, which under the
        /// default operator sets Count to 1. IgnoreRange starts true by direct assignment, not
        /// through CheckIgnoreRange.
        /// </summary>
        public EnvironmentInfoAirOutlet()
        {
            Room              = new Room();
            ArrangementPreset = new AirOutletArrangement(1.8, true);
            IgnoreRange       = true;
            MinCountPerRoom   = 1;
            MaxCountPerRoom   = 8;
        }

        public Room Room
        {
            get => room;
            set
            {
                // The equality check comes first, so assigning the same room again keeps its
                // handler and later room changes are still forwarded.
                if (Equals(value, room))
                    return;

                // Detaching from the old room stops it from raising notifications on this object
                // once it has been replaced.
                if (room != null)
                    room.PropertyChanged -= Room_Changed;

                room = value;
                if (room != null)
                    room.PropertyChanged += Room_Changed;

                OnPropertyChanged(nameof(Room));
            }
        }

        /// <summary>
        /// Runs on every room property change. It re-raises the change with the room prefix, so a
        /// change named Area surfaces as Room.Area, then recomputes IgnoreRange. Assigning a
        /// different Room does not recompute IgnoreRange itself; that waits for a change inside the
        /// room or to the operator.
        /// </summary>
        private void Room_Changed(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged($"{nameof(Room)}.{e.PropertyName}");
            CheckIgnoreRange();
        }
        public AirOutletArrangement ArrangementPreset
        {
            get => mArrangementPreset;
            set
            {
                // Same compare-then-unsubscribe order as Room: re-assigning the current preset
                // keeps its handler.
                if (Equals(value, mArrangementPreset))
                    return;

                if (mArrangementPreset != null)
                    mArrangementPreset.PropertyChanged -= Arrangement_Changed;

                mArrangementPreset = value;
                if (mArrangementPreset != null)
                    mArrangementPreset.PropertyChanged += Arrangement_Changed;

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Re-raises any preset change under the name ArrangementPreset alone, without the inner
        /// property name that Room_Changed adds.
        /// </summary>
        private void Arrangement_Changed(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(nameof(ArrangementPreset));
        }

        public int MinCountPerRoom
        {
            get => mMinCountPerRoom;
            set
            {
                if (value == mMinCountPerRoom)
                    return;

                mMinCountPerRoom = value;
                OnPropertyChanged();

                // The count under Equal follows MaxCountPerRoom only, so this call just re-applies
                // the current result; MinCountPerRoom never feeds the count.
                CheckFixCount();
            }
        }

        public int MaxCountPerRoom
        {
            get => mMaxCountPerRoom;
            set
            {
                if (value == mMaxCountPerRoom)
                    return;

                mMaxCountPerRoom = value;
                OnPropertyChanged();

                // Example: with the operator at Equal, setting 4 makes the preset count 4.
                CheckFixCount();
            }
        }

        public ComparisonOperator MaxCountPerRoomOperator
        {
            get => mMaxCountPerRoomOperator;
            set
            {
                if (value == mMaxCountPerRoomOperator)
                    return;

                mMaxCountPerRoomOperator = value;
                OnPropertyChanged();

                // The count is fixed only under Equal; changing the operator must also refresh
                // the count and the range flag.
                CheckFixCount();
                CheckIgnoreRange();
            }
        }

        /// <summary>
        /// Under Equal the preset count becomes MaxCountPerRoom, floored at 1 (0 or -3 give 1);
        /// under any other operator it resets to 1. Does nothing without a preset.
        /// </summary>
        private void CheckFixCount()
        { 
            if (ArrangementPreset == null)
                return;

            ArrangementPreset.Count =
                (MaxCountPerRoomOperator == ComparisonOperator.Equal)
                    ? Math.Max(MaxCountPerRoom, 1)
                    : 1;
        }

        private void CheckIgnoreRange()
        {
            // True when there is no room or its area is exactly zero; any nonzero area, negative
            // included, gives false.
            IgnoreRange = this.Room == null || this.Room.Area == 0d;
        }

        public bool IgnoreRange
        {
            get => mIgnoreRange;
            set
            {
                if (value == mIgnoreRange)
                    return;

                mIgnoreRange = value;
                OnPropertyChanged();
            }
        }
        public decimal? CoolingCapability
        {
            get => coolingCapability;
            set
            {
                if (value == coolingCapability)
                    return;

                coolingCapability = value;
                OnPropertyChanged();
            }
        }

        public decimal? TemperatureDeltaKelvin
        {
            get => mTemperatureDeltaKelvin;
            set
            {
                if (value == mTemperatureDeltaKelvin)
                    return;

                mTemperatureDeltaKelvin = value;
                OnPropertyChanged();
            }
        }

        public float? DamperFlapAngle
        {
            get => damperFlapAngle;
            set
            {
                // Nullable.Equals compares the floats with Equals, so NaN matches NaN and
                // assigning NaN again raises nothing, unlike with ==.
                if (Nullable.Equals(value, damperFlapAngle))
                    return;

                damperFlapAngle = value;
                OnPropertyChanged();
            }
        }
    }
}
