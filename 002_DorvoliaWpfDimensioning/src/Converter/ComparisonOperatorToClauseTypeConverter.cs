/*
 * Shows the DevExpress filter-control glyph for a comparison operator and offers static helpers
 * that map between the operator enum and DevExpress ClauseType. On the binding path, the operator
 * becomes a ClauseType, its enum name serves as the image key, and the image is fetched through
 * FilterControlNodeBase.GetImage. Images are kept in a static dictionary shared by all instances,
 * so each name is fetched once. The binding itself is one-way.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows.Media;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpf.Editors.Filtering;
using Dorvolia.Logic.Common.Contracts.Exceptions;
using Dorvolia.Literals;

namespace Dorvolia.Wpf.Dimensioning.Converter
{
    public class ComparisonOperatorToClauseTypeConverter : IValueConverter
    {
        /// <summary>
        /// Keyed by ClauseType name, such as "Equals"; GetGlyphFilterCriteria fills it lazily and
        /// it is never cleared.
        /// </summary>
        private static readonly Dictionary<string, ImageSource> GlyphCache = new Dictionary<string, ImageSource>();

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            ComparisonOperator comp;
            if (value is ComparisonOperator)
            {
                comp = (ComparisonOperator) value;
            }
            else
            {
                return null;
            }

            // Calls the static one-argument overload below, not this instance method. None maps to
            // null, so the name is null and no glyph is returned.
            var dc = Convert(comp);
            return GetGlyphFilterCriteria(dc?.ToString());

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NoBackwardConversionException(this);
        }


        /// <summary>
        /// Reverses the static Convert for the six comparison clauses: null gives None, and any
        /// other ClauseType throws ArgumentOutOfRangeException.
        /// </summary>
        public static ComparisonOperator ConvertBack(ClauseType? v)
        {
            if (v == null)
            {
                return ComparisonOperator.None;
            }

            if (v != null)
            {
                switch (v.Value)
                {
                    case ClauseType.Equals:
                        return ComparisonOperator.Equal;
                    case ClauseType.DoesNotEqual:
                        return ComparisonOperator.NotEqual;
                    case ClauseType.LessOrEqual:
                        return ComparisonOperator.LessThanOrEqual;
                    case ClauseType.GreaterOrEqual:
                        return ComparisonOperator.GreaterThanOrEqual;
                    case ClauseType.Less:
                        return ComparisonOperator.LessThan;
                    case ClauseType.Greater:
                        return ComparisonOperator.GreaterThan;
                }
            }

            throw new ArgumentOutOfRangeException(nameof(v), v, null);
        }

        /// <summary>
        /// None maps to null because it has no clause; values outside the listed members throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static ClauseType? Convert(ComparisonOperator comp)
        {
            switch (comp)
            {
                case ComparisonOperator.None:
                {
                    return null;
                }
                case ComparisonOperator.Equal:
                {
                    return ClauseType.Equals;
                }
                case ComparisonOperator.NotEqual:
                {
                    return ClauseType.DoesNotEqual;
                }
                case ComparisonOperator.LessThan:
                {
                    return ClauseType.Less;
                }
                case ComparisonOperator.GreaterThan:
                {
                    return ClauseType.Greater;
                }
                case ComparisonOperator.LessThanOrEqual:
                {
                    return ClauseType.LessOrEqual;
                }
                case ComparisonOperator.GreaterThanOrEqual:
                {
                    return ClauseType.GreaterOrEqual;
                }
                default:
                    throw new ArgumentOutOfRangeException(nameof(comp), comp, null);
            }
        }
        /// <summary>
        /// Null or empty names give null without touching the cache. Otherwise the image is stored
        /// under its name on the first request, whatever GetImage returns, and later calls read it
        /// from the dictionary.
        /// </summary>
        private static ImageSource GetGlyphFilterCriteria(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }

            if (!GlyphCache.ContainsKey(name))
            {
                var edit = FilterControlNodeBase.GetImage(name);
                GlyphCache.Add(name, edit);
            }

            return GlyphCache[name];
            
        }
    }
}
