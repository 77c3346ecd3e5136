using Dorvolia.Logic.Dimensioning.Contracts;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Presentation
{
    /// <summary>
    /// Creates the whole-number ranges the filters merge from the product ranges.
    /// </summary>
    public class RangeFactory : IRangeFactory
    {
        public IRange Create(int minValue, int maxValue, int step)
        {
            return new Range(minValue, maxValue, step);
        }

        private sealed class Range(int minValue, int maxValue, int step) : IRange
        {
            public int MinValue { get; } = minValue;
            public int MaxValue { get; } = maxValue;
            public int Step { get; } = step;
        }
    }
}
