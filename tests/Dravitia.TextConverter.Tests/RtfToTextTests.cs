/*
 * Tests conversion from RTF to plain text and to segmented text. The plain conversion is checked
 * on a word-processor file and on a table of small inputs. These cover escapes, hex and Unicode
 * characters, tab and line controls, skipped destination groups, bookmarks, and input that is not
 * RTF. The segmented conversion must keep bookmarks and embedded images as separate segments, in
 * document order.
 */
using System;
using System.IO;
using System.Linq;
using Dravitia.TextConverter.Rtf;
using Xunit;

namespace Dravitia.TextConverter.Tests
{
    public class RtfToTextTests
    {
        [Fact]
        public void WordProcessorDocumentGivesBothParagraphsWhole()
        {
            var rtf = File.ReadAllText(Path.Combine("Data", "Rtf", "word.rtf"));

            var text = RtfToText.ConvertRtfToText(rtf);

            // The two paragraphs are joined with `Environment.NewLine`, and the umlauts and the
            // euro sign must be decoded rather than left as escapes.
            Assert.Equal("Mauerwerk aus Kalksandstein im März liefern." + Environment.NewLine
                + "Preis je Stück: 12 €, inklusive Anlieferung.", text);
        }

        [Fact]
        public void SegmentedTextKeepsBookmarksAndImages()
        {
            // Each bookmark group becomes a start or end segment around the text it encloses, and
            // the `\pict` group becomes one image segment at the end.
            var segments = RtfToText.ConvertRtfToSegmentedText(
                @"{\rtf1 Vor {\bkmkstart FELD1}Wert{\bkmkend FELD1} nach{\pict\pngblip\picw1 89504E47}}").Segments;

            Assert.Equal(6, segments.Count);
            Assert.Equal("Vor ", ((RtfTextSegment)segments[0]).Text);
            Assert.Equal("FELD1", ((RtfBookmarkStartSegment)segments[1]).Identifier);
            Assert.Equal("Wert", ((RtfTextSegment)segments[2]).Text);
            Assert.Equal("FELD1", ((RtfBookmarkEndSegment)segments[3]).Identifier);
            Assert.Equal(" nach", ((RtfTextSegment)segments[4]).Text);
            var image = (RtfImageSegment)segments[5];
            Assert.Equal(ImageType.Png, image.ImageType);
            // The hex digits of the picture data become bytes, two digits per byte; the `\picw`
            // control word adds nothing to the content.
            Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, image.Content);
        }

        [Fact]
        public void SegmentedTextKeepsABookmarkWithoutAName()
        {
            // A bookmark control word without a name still yields start and end segments, each
            // with an empty identifier.
            var segments = RtfToText.ConvertRtfToSegmentedText(@"{\rtf1 Vor {\bkmkstart}Wert{\bkmkend} nach}").Segments;

            Assert.Equal("", ((RtfBookmarkStartSegment)segments[1]).Identifier);
            Assert.Equal("Wert", ((RtfTextSegment)segments[2]).Text);
            Assert.Equal("", ((RtfBookmarkEndSegment)segments[3]).Identifier);
        }

        /// <summary>
        /// In plain conversion, a bookmark is rendered as quotes around its text, `\*` destinations
        /// and the font, color and info tables are dropped, and input that does not start as an RTF
        /// document is returned unchanged.
        /// </summary>
        [Theory]
        [InlineData(@"{\rtf1 a\{b\}c\\d}", @"a{b}c\d")]
        [InlineData(@"{\rtf1 M\'e4rz}", "März")]
        [InlineData(@"{\rtf1 5 \u8364? netto}", "5 € netto")]
        [InlineData(@"{\rtf1 a\tab b\line c}", "a\tb\nc")]
        [InlineData(@"{\rtf1 {\*\generator x{\y nested}}Text}", "Text")]
        [InlineData(@"{\rtf1 {\*\comment ein \} bleibt}Text}", "Text")]
        [InlineData(@"{\rtf1{\fonttbl{\f0 Arial;}}{\colortbl;\red0\green0\blue0;}{\info{\author A}}Text}", "Text")]
        [InlineData(@"{\rtf1 Vor {\bkmkstart FELD1}Wert{\bkmkend FELD1} nach}", "Vor \"Wert\" nach")]
        [InlineData(@"Kein {RTF} \\ hier", @"Kein {RTF} \\ hier")]
        [InlineData(@"{kein rtf}", @"{kein rtf}")]
        public void EscapesIgnoreGroupsAndPlainText(string rtf, string expected)
        {
            // `\line` is expected to produce the platform newline, so '\n' in the expected value
            // is replaced to match, while `\tab` stays a tab character.
            Assert.Equal(expected.Replace("\n", Environment.NewLine), RtfToText.ConvertRtfToText(rtf));
        }
    }
}
