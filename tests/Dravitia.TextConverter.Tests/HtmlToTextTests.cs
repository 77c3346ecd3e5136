/*
 * Tests the HTML to plain text conversions. ConvertHtmlToPlaintext turns paragraphs, breaks, list
 * items and table rows into lines joined by Environment.NewLine and decodes entities.
 * ConvertHtmlToPlaintextAndSplitByClassname also splits the output at elements with given classes
 * and at images.
 */
using System;
using System.IO;
using Dravitia.TextConverter.Html;
using Xunit;

namespace Dravitia.TextConverter.Tests
{
    public class HtmlToTextTests
    {
        [Fact]
        public void PageGivesParagraphsBreaksListAndTableAsLines()
        {
            var html = File.ReadAllText(Path.Combine("Data", "Html", "page.html"));

            var text = html.ConvertHtmlToPlaintext();

            // List items get a "- " prefix, and table cells are padded so the columns line up.
            Assert.Equal(string.Join(Environment.NewLine,
                "Leistung",
                "Erster Absatz mit fettem Text & mehr.",
                "Zeile eins",
                "Zeile zwei <3>",
                "- Punkt A",
                "- Punkt B",
                "Pos Menge",
                "1   10 m²",
                "2   5 St"), text);
        }

        [Fact]
        public void HeaderSpanningTwoColumnsLeavesTheNextHeaderOverTheThirdColumn()
        {
            // The spanned header fills 8 + 1 + 6 = 15 characters plus its separator, so Menge
            // starts at index 16, the same as "10 m3" below it.
            var html = "<table><tr><th colspan=\"2\">Leistung</th><th>Menge</th></tr><tr><td>1</td><td>Aushub</td><td>10 m3</td></tr></table>";

            // column widths 8, 6 and 5, each but the last followed by one space
            Assert.Equal(string.Join(Environment.NewLine,
                "Leistung        Menge",
                "1        Aushub 10 m3"), html.ConvertHtmlToPlaintext());
        }

        /// <summary>
        /// A headless fragment keeps trailing line breaks, while otherwise surrounding whitespace
        /// is trimmed. The head is left out, ordered lists are numbered, and preserveLinks adds the
        /// href in parentheses after the link text.
        /// </summary>
        [Theory]
        [InlineData("x<br><br>", true, false, "x\n\n")]
        [InlineData("<p> x </p><br>", false, false, "x")]
        [InlineData("<html><head><title>T</title></head><body>B</body></html>", false, false, "B")]
        [InlineData("<ol><li>A</li><li>B</li></ol>", false, false, "1. A\n2. B")]
        [InlineData("Mit <a href=\"http://x.de\">Link</a>.", false, true, "Mit Link (http://x.de).")]
        [InlineData("Mit <a href=\"http://x.de\">Link</a>.", false, false, "Mit Link.")]
        public void FragmentsDocumentsListsAndLinks(string html, bool isHeadlessFragment, bool preserveLinks, string expected)
        {
            // Expected values are written with "\n" and turned into Environment.NewLine before
            // comparing.
            Assert.Equal(expected.Replace("\n", Environment.NewLine), html.ConvertHtmlToPlaintext(isHeadlessFragment, preserveLinks));
        }

        [Fact]
        public void SplitByClassnameSeparatesMarkedElementsAndImages()
        {
            // The marked div becomes its own item with its HtmlNode, and the image splits its
            // paragraph into text before, the image node and text after, giving five items.
            var items = HtmlToText.ConvertHtmlToPlaintextAndSplitByClassname(
                "<p>Text vorher</p><div class=\"bidder-comment\"><p>Kommentar</p></div><p>Bild <img src=\"data:image/png;base64,AQI=\"> danach</p>",
                new[] { "bidder-comment" });

            Assert.Equal(5, items.Count);
            Assert.Equal("Text vorher", items[0].Text);
            Assert.Equal("Kommentar", items[1].Text);
            Assert.True(items[1].HtmlNode.HasClass("bidder-comment"));
            Assert.Equal("Bild", items[2].Text);
            Assert.Equal("img", items[3].ImageNode.Name);
            Assert.Equal("danach", items[4].Text);
        }
    }
}
