// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.Sound.ISoundPressureWeightingCalculator (compile-only, not served by any registry): weights sound pressure levels.
namespace Dorvolia.Logic.Dimensioning.Contracts.Sound;

public interface ISoundPressureWeightingCalculator
{
}
