using System.Linq;
using System.Text.RegularExpressions;

namespace Dravitia.TextConverter.Html
{
    public static class TextToHtml
    {
        /// <summary>
        /// Wraps plain text in a paragraph: &amp;, &lt; and &gt; are escaped, every line break becomes a
        /// &lt;br&gt;, and spaces that HTML would collapse (at a line start, after another space) become
        /// &amp;nbsp;. Blank input gives an empty string.
        /// </summary>
        /// <param name="plainText">The text to convert</param>
        /// <param name="keepWhitespaceAtLineEnds">Whether whitespace at the end of each line is kept rather than removed</param>
        public static string TransformPlaintextToHtml(this string plainText, bool keepWhitespaceAtLineEnds = false)
        {
            if (string.IsNullOrWhiteSpace(plainText))
            {
                return string.Empty;
            }

            var lines = Regex.Split(plainText, "\r\n?|\n")
                .Select(line => keepWhitespaceAtLineEnds ? line : line.TrimEnd())
                .Select(line => line.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;"))
                .Select(line => Regex.Replace(line, "(?<=^| ) | $", "&nbsp;"));
            return "<p>" + string.Join("<br>", lines) + "</p>";
        }
    }
}
