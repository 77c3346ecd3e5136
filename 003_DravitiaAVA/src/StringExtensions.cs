using System;
using System.Linq;

namespace Dravitia
{
    /// <summary>
    /// String and number helpers for fixed-width exchange formats. The string methods return null
    /// for null.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Cuts the text to at most <paramref name="maxLength"/> characters.
        /// </summary>
        public static string WithMaxLength(this string value, int maxLength)
        {
            if (value == null || value.Length <= maxLength)
            {
                return value;
            }
            return value.Substring(0, Math.Max(maxLength, 0));
        }

        /// <summary>
        /// Removes carriage returns and line feeds, so the text stays on one line.
        /// </summary>
        public static string WithoutLinebreaks(this string value)
        {
            return value?.Replace("\r", string.Empty).Replace("\n", string.Empty);
        }

        /// <summary>
        /// Removes control characters, except line breaks and tabs.
        /// </summary>
        public static string WithoutUnprintableCharacters(this string value)
        {
            if (value == null)
            {
                return null;
            }
            return new string(value.Where(c => !char.IsControl(c) || c == '\r' || c == '\n' || c == '\t').ToArray());
        }

        /// <summary>
        /// Cleans text read from a file: drops unprintable characters and the replacement
        /// character that stands for bytes that could not be decoded.
        /// </summary>
        public static string Sanitize(this string value)
        {
            return value?.WithoutUnprintableCharacters().Replace("\uFFFD", string.Empty);
        }

        /// <summary>
        /// Limits the value to the range from -<paramref name="maxAbsoluteValue"/> to
        /// <paramref name="maxAbsoluteValue"/>.
        /// </summary>
        public static decimal WithMaxAbsoluteValue(this decimal value, decimal maxAbsoluteValue)
        {
            var limit = Math.Abs(maxAbsoluteValue);
            return Math.Max(-limit, Math.Min(limit, value));
        }
    }
}
