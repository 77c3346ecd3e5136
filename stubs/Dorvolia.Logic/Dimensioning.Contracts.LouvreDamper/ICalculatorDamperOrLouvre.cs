// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.LouvreDamper.ICalculatorDamperOrLouvre (compile-only, not served by any registry): calculates louvre damper values.
namespace Dorvolia.Logic.Dimensioning.Contracts.LouvreDamper;

public interface ICalculatorDamperOrLouvre
{
    float PressureDrop(LouvreDamperInstance item, float volumeFlow, float angle);
    float PressureDropMax(LouvreDamperInstance item);
    float VDotMax(LouvreDamperInstance item);
    float VDotMin(LouvreDamperInstance item);
    float VInflowMax(LouvreDamperInstance item);
}
