// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.IRangeWithStepsFloatingPoint (compile-only, not served by any registry): a decimal range of allowed values with an optional step.
namespace Dorvolia.Logic.Dimensioning.Contracts;

public interface IRangeWithStepsFloatingPoint
{
    decimal MinValue { get; set; }
    decimal MaxValue { get; set; }
    decimal Step { get; set; }
}
