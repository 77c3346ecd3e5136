// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.IRangeFactory (compile-only, not served by any registry): creates value ranges.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public interface IRangeFactory
{
    IRangeWithStepsFloatingPoint Create(decimal minValue, decimal maxValue, decimal step);
}
