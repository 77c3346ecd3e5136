using System;
using System.Globalization;

namespace Dravitia.GAEB.GAEB90.Writer
{
    /// <summary>
    /// Writes decimals the way GAEB 90 number fields hold them: digits only, with implied decimal
    /// places and without a sign (the sign is written in a marker field of its own).
    /// </summary>
    public static class Gaeb90DecimalSerializationExtensions
    {
        /// <summary>
        /// Rounds the absolute value to the given decimal places and returns its digits without
        /// separator and leading zeros, e.g. 123.456 with 2 places gives "12346".
        /// </summary>
        public static string ToGaeb90SerializedString(this decimal value, int decimalPlaces)
        {
            var shifted = Math.Round(Math.Abs(value), decimalPlaces, MidpointRounding.AwayFromZero);
            for (var i = 0; i < decimalPlaces; i++)
            {
                shifted *= 10;
            }
            return decimal.Truncate(shifted).ToString("0", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Rounds the absolute value to the given decimal places and returns the last of them as a
        /// single digit, e.g. 12.345 with 3 places gives "5".
        /// </summary>
        public static string ToLastSignificantDigit(this decimal value, int decimalPlaces)
        {
            return (decimal.Parse(value.ToGaeb90SerializedString(decimalPlaces), CultureInfo.InvariantCulture) % 10)
                .ToString("0", CultureInfo.InvariantCulture);
        }
    }
}
