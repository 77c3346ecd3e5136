// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.Sound.IVdi2801FanCalculator (compile-only, not served by any registry): calculates fan sound power after VDI 2081.
namespace Dorvolia.Logic.Dimensioning.Contracts.Sound;

public interface IVdi2801FanCalculator
{
    void Calculate(FanType fanType, float volumeFlow, float pressureIncrease, float rotationFrequency);
    Octave SoundPowerOctave { get; }
}
