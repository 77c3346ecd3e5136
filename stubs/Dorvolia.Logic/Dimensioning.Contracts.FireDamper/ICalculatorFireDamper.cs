// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.FireDamper.ICalculatorFireDamper (compile-only, not served by any registry): calculates fire damper values.
namespace Dorvolia.Logic.Dimensioning.Contracts.FireDamper;

public interface ICalculatorFireDamper
{
    float VDotMax(FireDamperInstance item);
    (decimal Min, decimal Max) VInflowLimits(IProductClass productClass);
}
