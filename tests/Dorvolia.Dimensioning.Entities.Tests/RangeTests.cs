/*
 * Checks value equality of Range: two ranges are equal only when minimum, maximum and step all
 * match and their numeric types are the same, and equal ranges share a hash code.
 */
using Dorvolia.Dimensioning.Entities;
using Xunit;

namespace Dorvolia.Dimensioning.Entities.Tests
{
    public class RangeTests
    {
        [Theory]
        [InlineData(100, 500, 50, true)]
        [InlineData(100, 500, 0, false)]
        [InlineData(100, 600, 50, false)]
        [InlineData(0, 500, 50, false)]
        public void RangesWithTheSameBoundsAndStepAreEqual(int min, int max, int step, bool equal)
        {
            var range = new Range<int>(100, 500, 50);
            var other = new Range<int>(min, max, step);

            Assert.Equal(equal, range.Equals(other));
            if (equal)
                Assert.Equal(range.GetHashCode(), other.GetHashCode());
        }

        [Fact]
        public void ARangeWithoutStepEqualsOneWithStepZero()
        {
            // Omitting the step gives the same range as a step of 0; comparing through object
            // shows that a Range<int> never equals a Range<long> with the same bounds.
            Assert.Equal(new Range<decimal>(1.5m, 2m, 0m), new Range<decimal>(1.5m, 2m));
            Assert.NotEqual<object>(new Range<int>(1, 2), new Range<long>(1, 2));
        }
    }
}
