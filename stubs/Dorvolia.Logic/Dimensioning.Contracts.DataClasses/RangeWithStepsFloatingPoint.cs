// Stand-in for the host program's Dorvolia.Logic.Dimensioning.Contracts.DataClasses.RangeWithStepsFloatingPoint (compile-only, not served by any registry): a decimal range with a step.
namespace Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

public class RangeWithStepsFloatingPoint : IRangeWithStepsFloatingPoint
{
    public RangeWithStepsFloatingPoint() { }
    public RangeWithStepsFloatingPoint(IRange range) : this(range.MinValue, range.MaxValue, range.Step) { }
    public RangeWithStepsFloatingPoint(decimal minValue, decimal maxValue, decimal step = 0) { MinValue = minValue; MaxValue = maxValue; Step = step; }
    public decimal MinValue { get; set; }
    public decimal MaxValue { get; set; }
    public decimal Step { get; set; }
}
