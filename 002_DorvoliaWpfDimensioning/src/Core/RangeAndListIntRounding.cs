/*
 * Snaps an integer to an allowed value using an optional range (minimum, maximum, step) and an
 * optional list of allowed values, with a comparison operator choosing the rounding direction. The
 * public Round keeps values that are already valid. Otherwise it calls a private overload that
 * takes a candidate from the range and one from the list, and uses the nearer one when both exist.
 * On the list side, the allowed values are sorted and the neighbours below, equal to and above the
 * input are found, with 0 marking a neighbour that was not found.
 */
using System;
using System.Linq;
using Dorvolia.Literals;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Core
{
    public class RangeAndListIntRounding
    {
        private static RangeAndListIntRounding singleton;

        public static RangeAndListIntRounding Singleton
        {
            get
            {
                return singleton ?? (singleton = new RangeAndListIntRounding());

            }
        }

        /// <summary>
        /// A value that is null, already in the list or already on a range step is returned
        /// unchanged. For LessThanOrEqual, any value at or above the smallest allowed value is kept as
        /// well.
        /// </summary>
        public int? Round(ComparisonOperator compOperator, IRange range, IValue[] values, int? value)
        {
            if (value == null)
            {
                return value;
            }

            // UntypedValue is unboxed as int, so a list entry holding any other type throws
            // InvalidCastException.
            if (values != null && values.Any(w => (int) w.UntypedValue == value))
            {
                return value;
            }

            if (range != null && IsRangeStep(range, value.Value))
            {
                return value;
            }

            if (compOperator == ComparisonOperator.LessThanOrEqual && value.Value >= MinValue(range, values))
            {
                return value;
            }
            
            // Passing value.Value, a plain int, selects the private overload below rather than
            // calling this method again.
            return Round(compOperator, range, values, value.Value);
        }

        /// <summary>
        /// Smallest bound across range minimum and list. With neither present it returns
        /// int.MinValue, so the LessThanOrEqual check always passes.
        /// </summary>
        private int MinValue(IRange range, IValue[] values)
        {
            if (range == null)
            {
                if (values == null || !values.Any())
                {
                    return int.MinValue;
                }
            }

            int r = range?.MinValue ?? int.MaxValue;
            // DefaultIfEmpty keeps Min from throwing on an empty list. Example: a range minimum of
            // 10 and a list of 5 and 20 give 5.
            int v = values?.Select(w => (int)w.UntypedValue).DefaultIfEmpty(int.MaxValue).Min() ?? int.MaxValue;

            return Math.Min(r, v);
        }

        private bool IsRangeStep(IRange range, int value)
        {
            if (range == null)
            {
                return true;
            }
            // Example with minimum 10, maximum 100 and step 5: 25 stays 25 and counts as a step,
            // while 27 rounds to 25 and does not.
            return range.MinValue <= value && range.MaxValue >= value && RoundByRange(value, range) == value;
        }

        private int? Round(ComparisonOperator oper, IRange range, IValue[] values, int value)
        {
            int? roundedByRange = null;
            int? roundedByList = null;

            if (range != null)
            {
                roundedByRange = RoundByRange(value, range);
            }

            if(values != null && values.Any())
            {
                roundedByList = RoundByValueList(oper, value, values);
            }

            // When both candidates exist, the nearer one wins and a tie goes to the list. Example:
            // 27 with a range result of 25 and a list result of 30 gives 25.
            if (roundedByRange.HasValue && roundedByList.HasValue)
            {
                return NearestValue(value, roundedByRange.Value, roundedByList.Value);
            }
            if(roundedByRange.HasValue) { return roundedByRange; };
            if(roundedByList.HasValue) { return roundedByList; };
            // Reached without a range when the list is empty or the operator has no list rule, so
            // the input is returned unchanged.
            return value;
        }

        private int RoundByRange(int value, IRange range)
        {
            if (value < range.MinValue)
            {
                value = range.MinValue;
            }

            if (value > range.MaxValue)
            {
                value = range.MaxValue;
            }

            // Keine Schrittweite definiert → Wert bleibt wie er ist
            if (range.Step == 0)
            {
                return value;
            }

            return RoundToStep(value, range.Step, range.MinValue);
        }

        private int? RoundByValueList(ComparisonOperator oper, int newValue, IValue[] valueList)
        {
            var boundaries = GetBoundingValues(valueList, newValue);
            return RoundBoundariesByOperator(newValue, oper, boundaries);
        }

        private int? RoundBoundariesByOperator(int value, ComparisonOperator oper, (int? lesser, int? equal, int? greater) boundaries)
        {
            switch (oper)
            {
                case ComparisonOperator.Equal:
                    // For Equal, an exact list match wins. Otherwise, when one neighbour is
                    // missing (0) the other is used, else the nearer one. Example: with list 10,
                    // 20, 30, input 24 gives 20, while 25 is a tie and gives 30.
                    if (boundaries.equal != null && boundaries.equal != 0)
                    {
                        return boundaries.equal;
                    }

                    if (boundaries.lesser == 0)
                    {
                        return boundaries.greater;
                    }

                    if (boundaries.greater == 0)
                    {
                        return boundaries.lesser;
                    }

                    return NearestValue(value, boundaries.lesser, boundaries.greater);

                case ComparisonOperator.LessThan:
                    // Lesser is the largest list value not above the input, or the smallest list
                    // value when all of them are above it, so the result can exceed the input.
                    return boundaries.lesser;

                case ComparisonOperator.LessThanOrEqual:
                    if (boundaries.equal != null && boundaries.equal != 0)
                    {
                        return boundaries.equal;
                    }

                    return boundaries.lesser;

                case ComparisonOperator.GreaterThan:
                    return boundaries.greater;

                case ComparisonOperator.GreaterThanOrEqual:
                    // Equal is 0 when there is no exact match; in that case the next value above
                    // is used, which is itself 0 when every list value is below the input.
                    if (boundaries.equal == 0)
                    {
                        return boundaries.greater;
                    }

                    return boundaries.equal;
            }

            // Operators not listed here, such as NotEqual or None, give null, so the caller
            // falls back to the range result or the raw value.
            return null;
        }

        private static int? NearestValue(int value, int? n1, int? n2)
        {
            // A missing candidate counts as infinitely far away, and the strict < sends ties to
            // n2.
            var d1 = n1 != null ? Math.Abs(n1.Value - value) : int.MaxValue;
            var d2 = n2 != null ? Math.Abs(n2.Value - value) : int.MaxValue;

            return d1 < d2 ? n1 : n2;
        }

        private (int? lesser, int? equal, int? greater) GetBoundingValues(IValue[] valueList, int value)
        {
            if (valueList == null || !valueList.Any())
            {
                return (value, value, value);
            }

            // extract real values
            var list = valueList.Select(v => (int)v.UntypedValue).OrderBy(v => v).ToArray();

            int lesser = Lesser(value, list);
            int greater = Greater(value, list);
            int equal = list.FirstOrDefault(v => value == v);

            return (lesser, equal, greater);
        }

        private int Greater(int newValue, int[] values)
        {
            var geqValues = values.Where(v => v >= newValue).ToArray();
            if (!geqValues.Any())
            {
                // The filtered array is empty here, so this always returns 0, the not-found
                // marker.
                return geqValues.LastOrDefault();
            }

            return geqValues.Min();;
        }

        private int Lesser(int newValue, int[] values)
        {
            var leqValues = values.Where(v => v <= newValue).ToArray();
            if (!leqValues.Any())
            {
                // The array is sorted in ascending order, so this is the smallest list value,
                // which lies above the input.
                return values.FirstOrDefault();
            }

            return leqValues.Max();
        }

        private int RoundToStep(int value, int step, int offset)
        {
            // The division is done in decimal and midpoints round away from zero. Example: value
            // 20, step 4 and offset 10 give 10 / 4 = 2.5, which rounds to 3, so the result is 22.
            int steps = (int)Math.Round((decimal)(value - offset) / step, MidpointRounding.AwayFromZero);
            return offset + steps * step;
        }

        
    }
}
