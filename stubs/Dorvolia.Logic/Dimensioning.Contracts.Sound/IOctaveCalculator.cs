// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.Sound.IOctaveCalculator (compile-only, not served by any registry): calculates with octaves.
namespace Dorvolia.Logic.Dimensioning.Contracts.Sound;

public interface IOctaveCalculator
{
    Octave CalculateWeighted(Octave octave, SoundPressureWeightingMode mode);
    double PressureLevelSum(Octave octave);
}
