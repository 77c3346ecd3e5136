// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.FireDamper.IFireDamperCalculator (compile-only, not served by any registry): calculates fire damper values.
namespace Dorvolia.Logic.Dimensioning.Contracts.FireDamper;

public interface IFireDamperCalculator
{
    void FillupProperties(FireDamperInstance instance);
}
