/*
 * Holds the four fan inputs for a VDI fan sound calculation and passes them to an injected fan
 * calculator, returning that calculator's sound power octave. Each input setter raises
 * PropertyChanged only when the value really changes, with the property name filled in by
 * CallerMemberName. The sound source detail view model fills these properties from the selected
 * entity, calls Calculate, and reads the properties back to store them on the entity.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DevExpress.Mvvm;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.Sound;
using Dorvolia.Wpf.Dimensioning.Filtering;

namespace Dorvolia.Wpf.Dimensioning.Modules.SoundSources.ViewModels
{
    using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

    public class VdiFanCalculationViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public IVdi2801FanCalculator FanCalculator { get; }

        public IUniversalUnitConverter UniversalUnitConverter { get; }

        public UnitDataFormatProvider UnitDataFormatProvider { get; } = UnitDataFormatProvider.Singleton;

        /// <summary>
        /// Starts as Cancel and is not changed by any code in this class.
        /// </summary>
        public MessageResult DialogResult { get; set; } = MessageResult.Cancel;

        public VdiFanCalculationViewModel(IVdi2801FanCalculator fanCalculator,
                                          IUniversalUnitConverter universalUnitConverter)
        {
            FanCalculator = fanCalculator;
            UniversalUnitConverter = universalUnitConverter;
        }

        private FanType fanType = FanType.None;

        public FanType FanType
        {
            get => fanType;
            set
            {
                if (value == fanType)
                    return;
                fanType = value;
                OnPropertyChanged();
            }
        }

        private int volumeFlow;

        public int VolumeFlow
        {
            get => volumeFlow;
            set
            {
                if (value == volumeFlow)
                    return;
                volumeFlow = value;
                OnPropertyChanged();
            }
        }

        private int pressureIncrease;

        public int PressureIncrease
        {
            get => pressureIncrease;
            set
            {
                if (value == pressureIncrease)
                    return;
                pressureIncrease = value;
                OnPropertyChanged();
            }
        }

        private int rotationFrequency;

        public int RotationFrequency
        {
            get => rotationFrequency;
            set
            {
                if (value == rotationFrequency)
                    return;
                rotationFrequency = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The calculator keeps its result internally, so SoundPowerOctave is read only after
        /// Calculate; the arguments go in the order fan type, volume flow, pressure increase,
        /// rotation frequency, and a field that was null on the entity arrives here as 0.
        /// </summary>
        public Octave Calculate()
        {
            FanCalculator.Calculate(FanType, VolumeFlow, PressureIncrease, RotationFrequency);
            return FanCalculator.SoundPowerOctave;
        }

    }
}
