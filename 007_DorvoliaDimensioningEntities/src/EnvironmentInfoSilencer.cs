/*
 * Holds silencer environment inputs: a sound source id and octave levels kept as a single string,
 * each raising a notification only when it changes.
 */
namespace Dorvolia.Dimensioning.Entities
{
    public class EnvironmentInfoSilencer : EnvironmentInfo
    {
        private long? soundSourceId;
        private string inputOctaveLevels;

        public long? SoundSourceId
        {
            get => soundSourceId;
            set
            {
                if (value == soundSourceId)
                    return;

                soundSourceId = value;
                OnPropertyChanged();
            }
        }

        public string InputOctaveLevels
        {
            get => inputOctaveLevels;
            set
            {
                // Ordinal comparison: null against null counts as unchanged, and a difference only
                // in case counts as a change.
                if (string.CompareOrdinal(value, inputOctaveLevels) == 0)
                    return;

                inputOctaveLevels = value;
                OnPropertyChanged();
            }
        }
    }
}
