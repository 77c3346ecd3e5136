/*
 * Tests TransformPlaintextToHtml, which escapes <, & and >, wraps the text in one paragraph and
 * turns each "\n" or "\r\n" into <br>. Leading spaces become &nbsp; and trailing spaces are
 * dropped, unless keepWhitespaceAtLineEnds is set; then "ende  " becomes "ende &nbsp;".
 */
using Dravitia.TextConverter.Html;
using Xunit;

namespace Dravitia.TextConverter.Tests
{
    public class TextToHtmlTests
    {
        [Theory]
        [InlineData("a < b & c > d\nzweite", false, "<p>a &lt; b &amp; c &gt; d<br>zweite</p>")]
        [InlineData("  eingerückt  \r\nx", false, "<p>&nbsp;&nbsp;eingerückt<br>x</p>")]
        [InlineData("ende  \nx", true, "<p>ende &nbsp;<br>x</p>")]
        public void EscapesAndKeepsLineBreaksAndSpaces(string text, bool keepWhitespaceAtLineEnds, string expected)
        {
            Assert.Equal(expected, text.TransformPlaintextToHtml(keepWhitespaceAtLineEnds));
        }
    }
}
