/*
 * Describes the layout of air outlets in a room and notifies listeners of each change. Offsets and
 * spacings are nullable, each with an _nn companion that reads null as 0, and CalcPositions lays
 * the outlets on a Rows by Columns grid from those companions. Scale multiplies every length in
 * one call. Copy clones the layout into a new instance without Count, Asymmetric, Room or the
 * temperature, induction and secondary flow values.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Dorvolia.Dimensioning.Entities
{
    public class AirOutletArrangement : INotifyPropertyChanged
    {
        private double mY;
        /// <summary>
        /// New arrangements start ceiling aligned with a count of one. Rows and columns start at
        /// zero, so CalcPositions yields nothing until both are set.
        /// </summary>
        private bool mCeilingAligned = true;
        private int mRows;
        private int mColumns;
        private int mCount = 1;
        private bool asymmetric;
        private double? a;
        private double? b;
        private double? wa1;
        private double? wa2;
        private double? wb1;
        private double? wb2;
        private bool useRaster;
        private double velocityAb;
        private double velocityWa1;
        private double velocityWa2;
        private double velocityWb1;
        private double velocityWb2;
        private float temperatureRatio;
        private float? induction;
        private float? secondaryVolumeFlow;
        private Room room;

        /// <summary>
        /// Y and CeilingAligned go through the constructor, and the rest go through setters on the
        /// new object. Count, Asymmetric, TemperatureRatio, Induction, SecondaryVolumeFlow, Room
        /// and the Calculated flags are not copied, so the copy has Count 1 and Asymmetric false
        /// whatever the source held. Subscribers of the source are not carried over.
        /// </summary>
        public AirOutletArrangement Copy() => new(Y, CeilingAligned)
        {
            A = A,
            B = B,
            WA1 = WA1,
            WA2 = WA2,
            WB1 = WB1,
            WB2 = WB2,
            Rows = Rows,
            Columns = Columns,
            VelocityAB = VelocityAB,
            VelocityWA1 = VelocityWA1,
            VelocityWA2 = VelocityWA2,
            VelocityWB1 = VelocityWB1,
            VelocityWB2 = VelocityWB2,
            UseRaster = UseRaster,
            Raster = Raster
        };

        public AirOutletArrangement(double y, bool ceilingAligned = true)
        {
            Y = y;
            CeilingAligned = ceilingAligned;
        }

        public double Y
        {
            get => mY;

            set
            {
                // double.Equals treats NaN as equal to NaN, unlike ==, so assigning NaN twice
                // notifies only once.
                if (value.Equals(mY)) return;
                mY = value;
                OnPropertyChanged();
            }
        }

        public bool CeilingAligned
        {
            get => mCeilingAligned;

            set
            {
                if (value == mCeilingAligned) return;
                mCeilingAligned = value;
                OnPropertyChanged();
            }
        }

        public int Rows
        {
            get => mRows;

            set
            {
                if (value == mRows) return;
                mRows = value;
                OnPropertyChanged();
            }
        }

        public int Columns
        {
            get => mColumns;

            set
            {
                if (value == mColumns) return;
                mColumns = value;
                OnPropertyChanged();
            }
        }

        public int Count
        {
            get => mCount;
            set
            {
                if (value == mCount) return;
                mCount = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Computed from Asymmetric with no field of its own. The Asymmetric setter therefore
        /// raises a second notification under this name so that bindings to either property stay in
        /// step.
        /// </summary>
        public bool Symmetric => !Asymmetric;

        public bool Asymmetric
        {
            get => asymmetric;
            set
            {
                if (value == asymmetric) return;
                asymmetric = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(Symmetric));
            }
        }

        /// <summary>
        /// Excluded from JSON together with B and their _nn values, so after a round trip A and B
        /// are null, while WA1 to WB2 are serialized.
        /// </summary>
        [JsonIgnore]
        public double? A
        {
            get => a;
            set
            {
                if (Equals(value, a)) return;
                a = value;
                OnPropertyChanged();
                // A_nn depends on A, so its notification is raised here as well; the WA and WB
                // setters raise none for their _nn values.
                OnPropertyChanged(nameof(A_nn));
            }
        }

        [JsonIgnore]
        public double A_nn => A ?? default;

        [JsonIgnore]
        public double? B
        {
            get => b;
            set
            {
                if (Equals(value, b)) return;
                b = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(B_nn));
            }
        }

        [JsonIgnore]
        public double B_nn => B ?? default;

        public double? WA1
        {
            get => wa1;
            set
            {
                if (value.Equals(wa1)) return;
                wa1 = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The Calculated flags are plain auto-properties, kept out of JSON and raising no
        /// notification.
        /// </summary>
        [JsonIgnore] public bool WA1Calculated { get; set; }

        [JsonIgnore]
        public double WA1_nn => WA1 ?? default;

        public double? WA2
        {
            get => wa2;
            set
            {
                if (value.Equals(wa2)) return;
                wa2 = value;
                OnPropertyChanged();
            }
        }

        [JsonIgnore] public bool WA2Calculated { get; set; }

        [JsonIgnore]
        public double WA2_nn => WA2 ?? default;

        public double? WB1
        {
            get => wb1;
            set
            {
                if (value.Equals(wb1)) return;
                wb1 = value;
                OnPropertyChanged();
            }
        }

        [JsonIgnore]
        public double WB1_nn => WB1 ?? default;

        [JsonIgnore] public bool WB1Calculated { get; set; }

        public double? WB2
        {
            get => wb2;
            set
            {
                if (value.Equals(wb2)) return;
                wb2 = value;
                OnPropertyChanged();
            }
        }

        [JsonIgnore]
        public double WB2_nn => WB2 ?? default;

        [JsonIgnore] public bool WB2Calculated { get; set; }

        public bool UseRaster
        {
            get => useRaster;

            set
            {
                if (value.Equals(useRaster)) return;
                useRaster = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A plain auto-property, so it raises no notification even though UseRaster does, and
        /// Scale changes it silently.
        /// </summary>
        public double? Raster { get; set; }

        public double Raster_nn => Raster ?? default;

        public double VelocityAB
        {
            get => velocityAb;

            set
            {
                if (value.Equals(velocityAb)) return;
                velocityAb = value;
                OnPropertyChanged();
            }
        }

        [JsonIgnore] public bool ABCalculated { get; set; }

        public double VelocityWA1
        {
            get => velocityWa1;

            set
            {
                if (value.Equals(velocityWa1)) return;
                velocityWa1 = value;
                OnPropertyChanged();
            }
        }

        public double VelocityWA2
        {
            get => velocityWa2;

            set
            {
                if (value.Equals(velocityWa2)) return;
                velocityWa2 = value;
                OnPropertyChanged();
            }
        }

        public double VelocityWB1
        {
            get => velocityWb1;

            set
            {
                if (value.Equals(velocityWb1)) return;
                velocityWb1 = value;
                OnPropertyChanged();
            }
        }

        public double VelocityWB2
        {
            get => velocityWb2;

            set
            {
                if (value.Equals(velocityWb2)) return;
                velocityWb2 = value;
                OnPropertyChanged();
            }
        }

        public float TemperatureRatio
        {
            get => temperatureRatio;

            set
            {
                if (value.Equals(temperatureRatio)) return;
                temperatureRatio = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Going through decimal rounds the float to at most seven significant digits, so 0.1f
        /// becomes 0.1 rather than the 0.10000000149011612 of a direct cast. NaN, infinity or a
        /// magnitude beyond the decimal range throws OverflowException.
        /// </summary>
        public double TemperatureRatioAsDouble => (double)(decimal)TemperatureRatio;

        public float? Induction
        {
            get => induction;

            set
            {
                if (Equals(value, induction)) return;
                induction = value;
                OnPropertyChanged();
            }
        }

        public float? SecondaryVolumeFlow
        {
            get => secondaryVolumeFlow;
            set
            {
                if (value.Equals(secondaryVolumeFlow)) return;
                secondaryVolumeFlow = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Null values stay null because lifted multiplication with null gives null. For example,
        /// factor 1000 turns Y 2.5 into 2500 and leaves a null A null. Velocities and temperature
        /// values are not scaled. Each setter raises its own notification, so one call can raise
        /// several.
        /// </summary>
        public void Scale(double factor)
        {
            Y *= factor;
            A *= factor;
            B *= factor;
            WA1 *= factor;
            WA2 *= factor;
            WB1 *= factor;
            WB2 *= factor;
            Raster *= factor;
        }

        public Room Room
        {
            get => room;
            set
            {
                // Null is ignored, so once set the room cannot be cleared through this setter.
                // Equality uses Room's own Equals, so an equal but different instance is not
                // stored.
                if (value == null) return;
                if (value.Equals(room)) return;
                room = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Yields points lazily, row by row, with x = WB1 + col × A and y = WA1 + row × B and null
        /// read as 0. For example, WB1 0.5, A 1.2, WA1 0.3, B 1.0 and two rows by two columns give
        /// (0.5, 0.3), (1.7, 0.3), (0.5, 1.3) and (1.7, 1.3). Rows or Columns of zero or below give
        /// no points. The null check on checkRoom runs only when enumeration starts.
        /// </summary>
        public IEnumerable<Point> CalcPositions(Room checkRoom)
        {
            if (checkRoom == null) yield break;
            for (var row = 0; row < Rows; row++)
            {
                for (var col = 0; col < Columns; col++)
                {
                    yield return new Point(WB1_nn + col * A_nn, WA1_nn + row * B_nn);
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the calling property's name, so setters call this without
        /// arguments, while derived values such as Symmetric and A_nn pass their name explicitly.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
