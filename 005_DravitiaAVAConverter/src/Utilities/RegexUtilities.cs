using System.Text.RegularExpressions;

namespace Dravitia.AVA.Converter.Utilities
{
    internal static class RegexUtilities
    {
        /// <summary>
        /// Matches a single line break in any of the forms CRLF, CR or LF.
        /// </summary>
        public static Regex LinebreakRegex { get; } =
            new Regex(@"\r\n?|\n", RegexOptions.Compiled);

        /// <summary>
        /// Matches only a break at the very start of the text, so a single leading break can be
        /// removed without touching later ones.
        /// </summary>
        public static Regex BeginningLinebreakRegex { get; } =
            new Regex(@"^(\r\n?|\n)", RegexOptions.Compiled);

        /// <summary>
        /// Accepts exactly four digits, a dash and two digits with nothing around them, for example
        /// "2013-10".
        /// </summary>
        public static Regex GaebXmlVersionDateRegex { get; } =
            new Regex(@"^\d\d\d\d-\d\d$", RegexOptions.Compiled);

        /// <summary>
        /// Allows whitespace around the digits and between the minus sign and the digits, so " - 12
        /// " matches but "1.5" and "12a" do not.
        /// </summary>
        public static Regex IntegerRegex { get; } =
            new Regex(@"^\s*-?\s*[0-9]+\s*$", RegexOptions.Compiled);

        /// <summary>
        /// Regex to match the tg*TC tags in GAEB XML's TX Html content. Requires matches with groups 1 and 2
        /// Matches groups
        /// 1: '</' or '<' whether or not the tag is either opening ('<') or closing ('</')
        /// 2: The tag type, i.e. 'TABLE' in the case of 'tgTableTC'
        /// Does not match final '>' to leave strings like styles intact
        /// </summary>
        public static Regex HtmlTableNodeCleaningRegex { get; } =
            new Regex(@"(</?)tg([a-zA-Z]+)TC", RegexOptions.Compiled);

        /// <summary>
        /// GAEB V32 specifies it should be item number and unit separated with a space. In some cases though,
        /// tier schemas skip levels without providing a 0 value. So for example 01 . .06 is actually 01 .0 .06
        /// This results in two valid items being ignored as an item number
        /// </summary>
        public static Regex GaebItemNumberWithSkippedTiersRegex { get; } =
            new Regex(@"^[0-9a-zA-Z]+[ ]+[0-9a-zA-Z]+", RegexOptions.Compiled);

        /// <summary>
        /// GAEB V32 specifies it should be item number and unit separated with a space. In some cases though,
        /// tier schemas skip levels without providing a 0 value. So for example 01 . .06 is actually 01 .0 .06
        /// This results in two valid items being ignored as an item number. In this case, in addition to
        /// '01   06', we also find '   06' which should be a valid item number
        /// </summary>
        public static Regex GaebItemNumberWithSkippedTiersAndSpaceAtBeginning { get; } =
            new Regex(@"^[ ]+[0-9a-zA-Z]+", RegexOptions.Compiled);
    }
}
