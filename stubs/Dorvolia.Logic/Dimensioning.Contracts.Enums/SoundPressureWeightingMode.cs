// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.Enums.SoundPressureWeightingMode (compile-only, not served by any registry): how sound pressure is weighted.
namespace Dorvolia.Logic.Dimensioning.Contracts.Enums;

public enum SoundPressureWeightingMode
{
    A,
    SPWModeA,
    DINE_ISO_226_2003E
}
