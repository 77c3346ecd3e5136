using System.Text.RegularExpressions;

namespace Dravitia.GAEB.Utilities
{
    internal static class RegexUtilities
    {
        /// <summary>
        /// Matches characters that XML 1.0 does not allow in a document: control characters other
        /// than tab, line feed and carriage return, unpaired surrogates and U+FFFE/U+FFFF.
        /// </summary>
        public static Regex InvalidXmlCharactersRegex { get; } =
            new Regex(@"[\x00-\x08\x0B\x0C\x0E-\x1F]|[\uD800-\uDBFF](?![\uDC00-\uDFFF])|(?<![\uD800-\uDBFF])[\uDC00-\uDFFF]|[\uFFFE\uFFFF]", RegexOptions.Compiled);

        /// <summary>
        /// Matches the first two digits in a row, for example "83" in "DP83Z".
        /// </summary>
        public static Regex TwoDigitsRegex { get; } =
            new Regex(@"\d\d", RegexOptions.Compiled);
    }
}
