/*
 * Holds louvre-damper environment inputs: a blade angle, a grid arrangement and an optional
 * overall volume flow. Row or column changes in the grid are re-raised as ArrangementPreset
 * changes. DerivedVolumeFlowOverall prefers the explicit overall flow and otherwise multiplies the
 * per-unit derived flow by the grid count.
 */
using System.ComponentModel;

using Newtonsoft.Json;

namespace Dorvolia.Dimensioning.Entities
{
    public class EnvironmentInfoLouvreDamper : EnvironmentInfo
    {
        private GridArrangement mArrangementPreset;
        private float?          volumeFlowOverAll;

        public EnvironmentInfoLouvreDamper()
        {
            ArrangementPreset = new GridArrangement();
        }

        /// <summary>
        /// Auto-property, so changing it raises no notification.
        /// </summary>
        public decimal BladeAngle { get; set; }

        public GridArrangement ArrangementPreset
        {
            get => mArrangementPreset;
            set
            {
                // The equality check comes before unsubscribing, so assigning the same grid
                // again keeps it attached.
                if (Equals(value, mArrangementPreset))
                    return;

                if (mArrangementPreset != null)
                    mArrangementPreset.PropertyChanged -= Arrangement_Changed;

                mArrangementPreset = value;
                if (mArrangementPreset != null)
                    mArrangementPreset.PropertyChanged += Arrangement_Changed;

                OnPropertyChanged(nameof(ArrangementPreset));
            }
        }

        private void Arrangement_Changed(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(nameof(ArrangementPreset));
        }

        public float? VolumeFlowOverAll
        {
            get => volumeFlowOverAll;
            set
            {
                // Equals on float? treats two nulls as equal and NaN as equal to NaN, so neither
                // counts as a change.
                if (value.Equals(this.volumeFlowOverAll))
                    return;

                this.volumeFlowOverAll = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Ignored by Newtonsoft.Json. Null, NaN or any value up to 0.001 falls back to
        /// DerivedVolumeFlow times the count, so a 2×3 grid gives six times DerivedVolumeFlow. A
        /// value such as 5.0 is returned as is.
        /// </summary>
        [JsonIgnore]
        public float DerivedVolumeFlowOverall => !VolumeFlowOverAll.HasValue || !(VolumeFlowOverAll.Value > 0.001)
            ? DerivedVolumeFlow * ArrangementPreset.Count
            : VolumeFlowOverAll.Value;
    }
}
