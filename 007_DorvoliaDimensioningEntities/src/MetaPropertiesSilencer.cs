/*
 * Adds silencer results: three octave-level strings, sums, cross sections and velocities. The
 * three string getters replace null with an empty string, and their setters store without
 * comparing or notifying. SoundPowerSum follows the base pattern of notifying only on change.
 */
namespace Dorvolia.Dimensioning.Entities
{
    public class MetaPropertiesSilencer : MetaProperties
    {
        private string attenuationOctave;
        private string resultOctaveLevels;
        private string residualSoundLevels;

        private double soundPowerSum;

        public float VelocityAFree { get; set; }

        public string AttenuationOctaveLevels
        {
            get
            {
                // Null becomes an empty string on first read and is stored, so callers never see
                // null here; a null assignment is kept only until the next read.
                return attenuationOctave ??= string.Empty;
            }
            set
            {
                attenuationOctave = value;
            }
        }

        public string ResultOctaveLevels
        {
            get
            {
                return resultOctaveLevels ??= string.Empty;
            }
            set
            {
                resultOctaveLevels = value;
            }
        }

        public string ResidualSoundLevels
        {
            get
            {
                return residualSoundLevels ??= string.Empty;
            }
            set
            {
                residualSoundLevels = value;
            }
        }

        public double SoundPowerSum
        {
            get
            {
                return soundPowerSum;
            }
            set
            {
                // double.Equals treats NaN as equal to NaN, so repeated NaN assignments notify
                // once.
                if (value.Equals(soundPowerSum))
                    return;

                soundPowerSum = value;
                OnPropertyChanged();
            }
        }

        public double AttenuationSum { get; set; }

        public double FreeCrossSection { get; set; }

        public float PressureLoss { get; set; }

        public double GapWidth { get; set; }

        public float InflowVelocity { get; set; }

        public double TotalCrossSection { get; set; }
        public float MinAfreeVelocity { get; set; }
        public float MaxAfreeVelocity { get; set; }
    }
}
