using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Dorvolia.Dimensioning.Entities
{
    public class EnvironmentInfo : INotifyPropertyChanged
    {
        private float airPressurePa;

        /// <summary>
        /// Air pressure (Pa)
        /// </summary>
        public float AirPressurePa
        {
            get => this.airPressurePa;
            set
            {
                // float.Equals treats NaN as equal to NaN, so repeatedly setting NaN raises the
                // event once.
                if (value.Equals(this.airPressurePa))
                    return;
                this.airPressurePa = value;
                OnPropertyChanged();
            }
        }

        private float temperatureDegreeCelsius;

        /// <summary>
        /// Temperature of the air that is transported (°C)
        /// </summary>
        public float TemperatureDegreeCelsius
        {
            get => this.temperatureDegreeCelsius;
            set
            {
                if (value.Equals(this.temperatureDegreeCelsius))
                    return;
                this.temperatureDegreeCelsius = value;
                OnPropertyChanged();
            }
        }

        private float? volumeFlow;

        /// <summary>
        /// The air flow of the device. Volume flow (m³/h)
        /// </summary>
        public float? VolumeFlow
        {
            get => this.volumeFlow;
            set
            {
                // Nullable Equals: null to null returns early; null to a value, or back, raises
                // the event.
                if (value.Equals(this.volumeFlow))
                    return;
                this.volumeFlow = value;
                OnPropertyChanged();
            }
        } 

        /// <summary>
        /// Null means no derived value exists, and the getter falls back to VolumeFlow.
        /// </summary>
        private float? derivedVolumeFlow = null;

        /// <summary>
        /// Reset <see cref="DerivedVolumeFlow"/>
        /// </summary>
        public void ResetDerivedVolumeFlow()
        {
            // Raises no event; listeners are not told the derived value now follows VolumeFlow
            // again.
            this.derivedVolumeFlow = null;
        }

        /// <summary>
        /// Sometimes the air flow of a device can be calculated. Gets or sets the derived volume flow in m³/h. If nothing is set, volumeFlow is returned
        /// </summary>
        public float DerivedVolumeFlow
        {
            // Falls back to VolumeFlow, and to 0 when that is null too. Example: VolumeFlow 250,
            // nothing derived, returns 250; VolumeFlow null returns 0.
            get => this.derivedVolumeFlow ?? this.VolumeFlow.GetValueOrDefault();
            // Setting raises no PropertyChanged, and the value stays until ResetDerivedVolumeFlow.
            set => this.derivedVolumeFlow = value;
        }

        /// <summary>
        /// Event that fires when any property of this class is changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
