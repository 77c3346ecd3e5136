using System.Linq;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.LouvreDamper;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.ViewModels.Filter;
using WiParts.Contracts;
using Xunit;

namespace Dorvolia.Wpf.Dimensioning.Tests
{
    public class RoundingTests
    {
        private sealed class Value(object value) : IValue
        {
            public object UntypedValue => value;
            public string Text => value?.ToString();
        }

        private sealed class IntRange(int min, int max, int step) : IRange
        {
            public int MinValue => min;
            public int MaxValue => max;
            public int Step => step;
        }

        private sealed class SingleWidths(int min, int max)
            : SharedPropertyProvider(new LouvreDamperFilter(), null, null, null, null, null, null, null, null, null, null, null)
        {
            public override (PropertyValueList, IRange) GetValidValues(int idProperty) => (new PropertyValueList(null, null), new IntRange(min, max, 1));
        }

        private static IValue[] Values(params object[] values) => values.Select(v => (IValue)new Value(v)).ToArray();

        // Range 10..100 step 5: 17 lies 1.4 steps above 10 (15), 18 lies 1.6 steps above (20);
        // 120 and 3 are clamped to 100 and 10. Under LessThanOrEqual any value from the minimum up stays.
        [Theory]
        [InlineData(ComparisonOperator.Equal, 17, 15)]
        [InlineData(ComparisonOperator.Equal, 18, 20)]
        [InlineData(ComparisonOperator.Equal, 120, 100)]
        [InlineData(ComparisonOperator.GreaterThanOrEqual, 3, 10)]
        [InlineData(ComparisonOperator.LessThanOrEqual, 17, 17)]
        [InlineData(ComparisonOperator.Equal, 35, 35)]
        public void IntRoundsToTheRangeSteps(ComparisonOperator op, int value, int expected)
        {
            Assert.Equal(expected, RangeAndListIntRounding.Singleton.Round(op, new IntRange(10, 100, 5), null, value));
        }

        // List 10, 20, 40: 14 is nearer to 10, 15 is a tie and takes the greater; below the list the
        // smallest entry stands in for "lesser", above it the largest.
        [Theory]
        [InlineData(ComparisonOperator.Equal, 14, 10)]
        [InlineData(ComparisonOperator.Equal, 15, 20)]
        [InlineData(ComparisonOperator.Equal, 50, 40)]
        [InlineData(ComparisonOperator.LessThan, 25, 20)]
        [InlineData(ComparisonOperator.LessThanOrEqual, 5, 10)]
        [InlineData(ComparisonOperator.LessThanOrEqual, 25, 25)]
        [InlineData(ComparisonOperator.GreaterThan, 25, 40)]
        [InlineData(ComparisonOperator.GreaterThanOrEqual, 25, 40)]
        [InlineData(ComparisonOperator.GreaterThanOrEqual, 20, 20)]
        [InlineData(ComparisonOperator.NotEqual, 25, 25)]
        public void IntRoundsToTheValueList(ComparisonOperator op, int value, int expected)
        {
            Assert.Equal(expected, RangeAndListIntRounding.Singleton.Round(op, null, Values(10, 20, 40), value));
        }

        // Single units 300..700 wide, 85 apart: an opening of 1000 takes 2 units of 457. One unit
        // (1000) is too wide and three (276) too narrow, so the fewest round up and the most down.
        [Fact]
        public void LouvreColumnsAreTheUnitCountsThatFit()
        {
            var viewModel = new FilterArrangementViewModel(null) { SharedPropertyProvider = new SingleWidths(300, 700) };
            viewModel.InitPropertyDataSource(LouvreDamperProperties.WidthId);
            viewModel.WallOpeningWidth = 1000;

            Assert.Equal((2m, 2m), (viewModel.ColumnsRange.MinValue, viewModel.ColumnsRange.MaxValue));
        }

        [Fact]
        public void IntTakesTheNearerOfRangeAndListResult()
        {
            // 13: the range gives 15 (2 away), the list gives 12 (1 away).
            Assert.Equal(12, RangeAndListIntRounding.Singleton.Round(ComparisonOperator.Equal, new IntRange(10, 100, 5), Values(12), 13));
            Assert.Null(RangeAndListIntRounding.Singleton.Round(ComparisonOperator.Equal, new IntRange(10, 100, 5), Values(12), null));
        }

        // Range 0.5..3 step 0.25: 1.1 lies 2.4 steps above 0.5 (1.0), 1.2 lies 2.8 steps above (1.25);
        // 5 is clamped to 3. Under GreaterThan a value inside the range stays, one above it is clamped.
        [Theory]
        [InlineData(ComparisonOperator.Equal, "1.1", "1.0")]
        [InlineData(ComparisonOperator.Equal, "1.2", "1.25")]
        [InlineData(ComparisonOperator.LessThanOrEqual, "5", "3")]
        [InlineData(ComparisonOperator.GreaterThan, "1.1", "1.1")]
        [InlineData(ComparisonOperator.GreaterThan, "3.5", "3")]
        [InlineData(ComparisonOperator.Equal, "1.75", "1.75")]
        public void DecimalRoundsToTheRangeSteps(ComparisonOperator op, string value, string expected)
        {
            var range = new RangeWithStepsFloatingPoint(0.5m, 3m, 0.25m);
            Assert.Equal(decimal.Parse(expected), RangeAndListDecimalRounding.Singleton.Round(op, range, null, decimal.Parse(value)));
        }

        // An empty value list bounds nothing: under GreaterThan 1.1 lies between the range's 0.5 and 3
        // and stays, as with no list.
        [Fact]
        public void DecimalWithAnEmptyListKeepsAValueInsideTheRange()
        {
            var range = new RangeWithStepsFloatingPoint(0.5m, 3m, 0.25m);
            Assert.Equal(1.1m, RangeAndListDecimalRounding.Singleton.Round(ComparisonOperator.GreaterThan, range, Values(), 1.1m));
        }

        // List 1.5, 2.5, 4: ">=" takes the entry below, "<=" and "<" the entry above, ">" the entry
        // below; "=" the nearer one, a tie (2.0) going to the greater.
        [Theory]
        [InlineData(ComparisonOperator.Equal, "2.0", "2.5")]
        [InlineData(ComparisonOperator.Equal, "1.9", "1.5")]
        [InlineData(ComparisonOperator.Equal, "1.0", "1.5")]
        [InlineData(ComparisonOperator.GreaterThanOrEqual, "2.0", "1.5")]
        [InlineData(ComparisonOperator.GreaterThan, "2.0", "1.5")]
        [InlineData(ComparisonOperator.LessThanOrEqual, "2.0", "2.5")]
        [InlineData(ComparisonOperator.LessThan, "2.0", "2.5")]
        [InlineData(ComparisonOperator.LessThan, "2.5", "2.5")]
        [InlineData(ComparisonOperator.NotEqual, "2.0", "2.0")]
        public void DecimalRoundsToTheValueList(ComparisonOperator op, string value, string expected)
        {
            var values = Values(1.5m, 2.5m, 4m);
            Assert.Equal(decimal.Parse(expected), RangeAndListDecimalRounding.Singleton.Round(op, null, values, decimal.Parse(value)));
        }
    }
}
