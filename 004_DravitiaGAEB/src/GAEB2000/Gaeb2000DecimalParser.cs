using System.Globalization;

namespace Dravitia.GAEB.GAEB2000
{
    /// <summary>
    /// Reads the numbers of GAEB 2000 fields, which are written with a decimal point; a decimal comma is read as well.
    /// </summary>
    public static class Gaeb2000DecimalParser
    {
        public static bool TryParseGaeb2000Decimal(string value, out decimal result)
        {
            result = 0m;
            if (string.IsNullOrWhiteSpace(value))
            {
                return false;
            }

            var normalized = value.Trim().Replace(" ", string.Empty);
            if (normalized.Contains(','))
            {
                if (normalized.Contains('.'))
                {
                    return false;
                }
                normalized = normalized.Replace(',', '.');
            }

            return decimal.TryParse(normalized, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent, CultureInfo.InvariantCulture, out result);
        }
    }
}
