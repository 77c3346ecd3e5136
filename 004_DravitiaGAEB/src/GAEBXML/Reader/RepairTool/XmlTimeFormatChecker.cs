using System.Text.RegularExpressions;

namespace Dravitia.GAEB.GAEBXML.Reader.RepairTool
{
    /// <summary>
    /// Tells whether a value is an XML schema time (hh:mm:ss with optional fraction and zone).
    /// </summary>
    internal static class XmlTimeFormatChecker
    {
        private static readonly Regex _timeRegex =
            new Regex(@"^([01]\d|2[0-3]):[0-5]\d:[0-5]\d(\.\d+)?(Z|[+-]([01]\d|2[0-3]):[0-5]\d)?$|^24:00:00(\.0+)?(Z|[+-]([01]\d|2[0-3]):[0-5]\d)?$", RegexOptions.Compiled);

        public static bool IsValidTimeFormat(string value)
        {
            return value != null && _timeRegex.IsMatch(value.Trim());
        }
    }
}
