using Dravitia.ProductData.UGL.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Dravitia.ProductData.UGL.Extensions
{
    /// <summary>
    /// Text helpers for fitting free text into the format's fixed-width fields and joining split
    /// fields back together.
    /// </summary>
    public static class UglStringExtensions
    {
        /// <summary>
        /// Splits a string into lines, using \n, \r\n and \r as linebreaks.
        /// Removes empty entries from the list, as well as leading and
        /// trailing whitespaces per line.
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static IList<string> SplitIntoLines(this string source)
        {
            // Null, empty or whitespace-only input yields an empty list, never null, so callers
            // can loop over the result directly.
            if (string.IsNullOrWhiteSpace(source))
            {
                return new List<string>();
            }

            // \r\n is tried before a lone \r, so Windows line breaks count as one break, not two.
            var splitString = Regex.Split(source, @"\r\n?|\n");
            var result = splitString
                .Select(l => l.Trim()) // Remove any leading or trailing whitespace
                .Where(l => !string.IsNullOrWhiteSpace(l)) // Ignore basically empty lines
                .ToList();

            return result;
        }

        /// <summary>
        /// Partitions a string into it's substrings of the given length
        /// </summary>
        /// <param name="source"></param>
        /// <param name="maxLength"></param>
        /// <returns></returns>
        public static IList<string> SplitIntoLength(this string source, int maxLength)
        {
            // A length of zero would never advance the loop, so it is rejected before any input is
            // looked at.
            if (maxLength <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(maxLength));
            }

            // Whitespace-only input gives no chunks at all, even for a positive maxLength.
            if (string.IsNullOrWhiteSpace(source))
            {
                return new List<string>();
            }

            // Short input is returned unchanged, trailing spaces included; it is not trimmed.
            if (source.Length <= maxLength)
            {
                return new List<string> { source };
            }

            var substrings = new List<string>();
            // Chunks are cut without regard to word boundaries; "abcdefg" with maxLength 3 gives
            // "abc", "def", "g". Only the last chunk can be shorter.
            for (int i = 0; i < source.Length;)
            {
                var length = Math.Min(maxLength, source.Length - i);
                var substring = source.Substring(i, length);
                substrings.Add(substring);
                i += substring.Length;
            }

            return substrings;
        }

        /// <summary>
        /// Merges strings for UGL print, using no whitespace between
        /// elements. Ignores subsequent empty or null strings, and 
        /// trims the final result value.
        /// If the result is empty, null will be returned.
        /// </summary>
        /// <param name="uglValues"></param>
        /// <returns></returns>
        public static string MergeUglString(this string[] uglValues)
        {
            // Blank parts are dropped before joining; DefaultIfEmpty keeps Aggregate from throwing
            // when nothing is left, so all-blank input ends up as null.
            var result = uglValues
                .Where(v => !string.IsNullOrWhiteSpace(v))
                .DefaultIfEmpty(string.Empty)
                .Aggregate((c, n) => c + string.Empty + n)
                .Trim();
            // Null is returned instead of an empty string, so callers can tell an absent value by
            // a null check alone.
            if (string.IsNullOrWhiteSpace(result))
            {
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Merges strings for UGL print, using newline between
        /// elements. Ignores subsequent empty or null strings, and 
        /// trims the final result value.
        /// If the result is empty, null will be returned.
        /// </summary>
        /// <param name="uglValues"></param>
        /// <returns></returns>
        public static string MergeUglStringWithNewlines(this string[] uglValues)
        {
            // Same as MergeUglString but joins with the platform newline; Trim also removes
            // leading and trailing whitespace of the first and last part.
            var result = uglValues
                .Where(v => !string.IsNullOrWhiteSpace(v))
                .DefaultIfEmpty(string.Empty)
                .Aggregate((c, n) => c + Environment.NewLine + n)
                .Trim();
            if (string.IsNullOrWhiteSpace(result))
            {
                result = null;
            }
            return result;
        }
    }
}
