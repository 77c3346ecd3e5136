/*
 * Adjusts a filter value to what a parameter allows: a stepped numeric range, a list of allowed
 * values, or both. The public Round keeps the value if it is already in the list, already on a
 * range step, or, for a greater-than filter, inside the overall allowed span. Otherwise the
 * private Round snaps the value to the range and to the list, with the operator choosing the list
 * candidate, and returns whichever result is nearer. Callers share the lazily created Singleton.
 */
using System;
using System.Linq;
using WiParts.Contracts;
using Dorvolia.Literals;
using Dorvolia.Logic.Dimensioning.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Core
{
    public class RangeAndListDecimalRounding
    {
        private static RangeAndListDecimalRounding singleton;

        public static RangeAndListDecimalRounding Singleton
        => singleton ?? (singleton = new RangeAndListDecimalRounding());

        public decimal? Round( 
            ComparisonOperator compOperator,
            IRangeWithStepsFloatingPoint range,
            IValue[] values,
            decimal? value )
        {
            if( !value.HasValue )
            {
                return null;
            }

            // 1. Wenn es in der Value-Liste ist, auf jeden Fall behalten
            if( values != null && values.Any( w => w.UntypedValue.Equals( value ) ) )
            {
                // Equals compares the boxed values, so only an entry holding an equal decimal
                // counts; an int entry of the same size does not.
                return value;
            }

            // 2. Wenn es auf einem Schritt aus dem Wertebereich liegt
            if( range != null && IsRangeStep( range, value.Value ) )
            {
                // For example, with range 10 to 100 and step 5, the value 25 is a step and is
                // kept, but 23 is not, because snapping it gives 25.
                return value;
            }

            // 3. Wenn > und größer gleich min ist und kleiner gleich ist als max    -> SPEZIALFALL (Zu große Filesize bzw. FilterDatentyp im SinglePointSearch)
            if( compOperator == ComparisonOperator.GreaterThan
             && value.Value >= MinValue( range, values )
             && value.Value <= range?.MaxValue )
            {
                // Without a range the comparison with range?.MaxValue is false, so this case needs
                // a range. Its lower bound is MinValue over both the range and the list.
                return value;
            }

            // Runden, wenn #1 nicht
            return Round( compOperator, range, values, value.Value );
        }

        private decimal MinValue( IRangeWithStepsFloatingPoint range, IValue[] values )
        {
            // With neither source the lower bound is decimal.MinValue. Otherwise an absent source
            // counts as decimal.MaxValue so it never wins: range minimum 10 and list {5, 50} give
            // 5.
            if( range == null && ( values == null || !values.Any() ) )
            {
                return decimal.MinValue;
            }

            var rangeMin = range != null ? range.MinValue    : decimal.MaxValue;
            var listMin  = values != null && values.Any() ? values.Select( v => Convert.ToDecimal( v.UntypedValue ) ).Min() : decimal.MaxValue;
            return Math.Min( rangeMin, listMin );

        }

        private bool IsRangeStep( IRangeWithStepsFloatingPoint range, decimal value )
        {
            if( range == null )
            {
                return true;
            }

            return range.MinValue <= value 
                && range.MaxValue >= value 
                && RoundByRange( value, range ) == value;
        }
        
        private decimal? Round(
            ComparisonOperator oper,
            IRangeWithStepsFloatingPoint range,
            IValue[] values,
            decimal value )
        {
            decimal? rangeValue = null;
            decimal? valueListValue = null;

            if( range != null )
            {
                rangeValue = RoundByRange( value, range );
            }

            if( values != null && values.Any() )
            {
                valueListValue = RoundByValueList( oper, value, values );
            }

            // With both candidates the one nearer the input wins, and a tie goes to the list
            // value: for 23, a range result of 25 beats a list result of 20.
            if( rangeValue.HasValue && valueListValue.HasValue)
            {
                return NearestValue( value, rangeValue.Value, valueListValue.Value );
            }

            if( rangeValue.HasValue )
            {
                return rangeValue;
            }

            if( valueListValue.HasValue )
            {
                return valueListValue;
            }

            // Reached when there is no range and the list gives no candidate, for example for an
            // operator that has no list rule.
            return value;
        }

        private decimal RoundByRange( decimal value, IRangeWithStepsFloatingPoint range )
        {
            if( value < range.MinValue )
            {
                value = range.MinValue;
            }

            if( value > range.MaxValue )
            {
                value = range.MaxValue;
            }

            // The value is clamped to the range first. A step of 0 means no snapping; otherwise
            // the value snaps to the grid that starts at MinValue.
            return range.Step == 0 ? value : RoundToStep( value, range.Step, range.MinValue );
        }

        /// <summary>
        /// This operates Value in a way that handling of range should be done.
        /// In most of the cases rounding is done by simple range
        /// Predictions for taking value:
        ///     '=' return identity
        ///     '>=' obtains less by step (ex.: OVF: Query -> VPO)
        ///     '<=' obtains more by step (DO: Query -> VPU)
        ///     '>' obtains less then (ex.: Dampfblase: Query -> UEPO)
        ///     '<' obtains more then (?)
        ///     '&lt;&gt;' obtains nothing?
        /// </summary>
        private decimal? RoundByValueList( ComparisonOperator  oper, decimal newValue, IValue[] valueList )
        {
            var boundaries = GetBoundingValues( valueList, newValue );
            return RoundBoundariesByOperator( newValue, oper, boundaries );
        }

        private decimal? RoundBoundariesByOperator( decimal value, ComparisonOperator oper, (decimal? lower, decimal? identity, decimal? upper) boundaries )
        {
            // A zero in identity, lower or upper means there is no such entry, because the
            // bounding helpers return 0 when nothing matches. A real list entry of 0 is therefore
            // treated the same way.
            switch( oper )
            {
                case ComparisonOperator.Equal :
                    if( boundaries.identity.HasValue && boundaries.identity != decimal.Zero )
                    {
                        return boundaries.identity;
                    }
                    if( boundaries.lower == decimal.Zero )
                    {
                        return boundaries.upper;
                    }
                    else if( boundaries.upper == decimal.Zero )
                    {
                        // Above every entry upper is 0, so 35 with list {10, 20, 30} gives 30.
                        return boundaries.lower;
                    }
                    else
                    {
                        // With list {10, 20, 30}, the value 25 lies 5 from both neighbours and
                        // gives 30.
                        return NearestValue( value, boundaries.lower, boundaries.upper );
                    }

                case ComparisonOperator.GreaterThanOrEqual:
                    // Takes the largest entry not above the value; below every entry that is the
                    // smallest entry, so 5 with {10, 20, 30} gives 10.
                    return boundaries.lower;

                case ComparisonOperator.GreaterThan:
                    if( boundaries.identity.HasValue && boundaries.identity != decimal.Zero )
                    {
                        return boundaries.identity;
                    }
                    return boundaries.lower;

                case ComparisonOperator.LessThanOrEqual:
                    return boundaries.upper;
                
                case ComparisonOperator.LessThan:
                    if( boundaries.identity == decimal.Zero )
                    {
                        return boundaries.upper;
                    }
                    return boundaries.identity;

                default:
                    return null;
            }
        }

        private static decimal? NearestValue( decimal value, decimal? n1, decimal? n2 )
        {
            var n1delta = n1.HasValue ? Math.Abs( n1.Value - value ) : decimal.MaxValue;
            var n2delta = n2.HasValue ? Math.Abs( n2.Value - value ) : decimal.MaxValue;
            // A missing value counts as infinitely far away, and on equal distance n2 is returned.
            return n1delta >= n2delta ? n2 : n1;
        }

        private (decimal? lower, decimal? identity, decimal? upper) GetBoundingValues( IValue[] valueList, decimal value )
        {
            if( valueList == null || !valueList.Any() )
            {
                return (value, value, value);
            }

            var decValueList = valueList.Select( v => Convert.ToDecimal( v.UntypedValue ) ).OrderBy( v => v ).ToArray();

            var lower = Lesser( value, decValueList );

            var upper = Greater( value, decValueList );

            // FirstOrDefault gives 0 when the value is not in the list.
            var identity = decValueList.FirstOrDefault( v => value == v );

            return ( lower, identity, upper );
        }

        private decimal Greater( decimal newValue, decimal[] values )
        {
            var filtered = values.Where( v => v >= newValue ).ToArray();

            // When no entry is at or above the value, the filtered array is empty and the result
            // is 0.
            return filtered.Any() ? filtered.Min() : filtered.LastOrDefault();
        }

        private decimal Lesser( decimal newValue, decimal[] values )
        {
            var filtered = values.Where( v => v <= newValue ).ToArray();

            // When no entry is at or below the value, the smallest entry is used, since the array
            // is sorted.
            return filtered.Any() ? filtered.Max() : values.FirstOrDefault();
        }

        private decimal RoundToStep( decimal value, decimal step, decimal offset )
        {
            // For example, 23 with step 5 from 10: (23 - 10) / 5 = 2.6 rounds to 3, giving 10 + 15
            // = 25. Exact halves round away from zero.
            var result = Math.Round( ( value - offset ) / step, MidpointRounding.AwayFromZero );

            return offset + result * step;
        }
    }
}
