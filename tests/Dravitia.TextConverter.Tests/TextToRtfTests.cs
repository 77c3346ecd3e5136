/*
 * Tests the RTF conversions. ConvertPlainTextToRtf writes either a plain string or a SegmentedRtf
 * of text, bookmark and image segments as one rtf1 group with braces and backslashes escaped, and
 * RtfToText reads the text back.
 */
using System;
using Dravitia.TextConverter.Rtf;
using Xunit;

namespace Dravitia.TextConverter.Tests
{
    public class TextToRtfTests
    {
        [Fact]
        public void PlainTextIsEscapedAndReadsBack()
        {
            var text = "Zeile {1}\\2" + Environment.NewLine + "\tZeile 2";

            var rtf = TextToRtf.ConvertPlainTextToRtf(text);

            // A line break becomes \par and a tab becomes \tab; the space after each control word
            // ends it and is not part of the text.
            Assert.Equal(@"{\rtf1 Zeile \{1\}\\2\par \tab Zeile 2}", rtf);
            Assert.Equal(text, RtfToText.ConvertRtfToText(rtf));
        }

        [Fact]
        public void SegmentsBecomeGroups()
        {
            var segmentedRtf = new SegmentedRtf
            {
                Segments =
                {
                    new RtfTextSegment { Text = "a{b" },
                    new RtfBookmarkStartSegment { Identifier = "Feld1" },
                    new RtfTextSegment { Text = "x" },
                    new RtfBookmarkEndSegment { Identifier = "Feld1" },
                    new RtfImageSegment { ImageType = ImageType.Png, Content = new byte[] { 1, 2 } }
                }
            };

            // Bookmarks and images become their own groups, and the image bytes are written as
            // hex, so bytes 1 and 2 become 0102.
            Assert.Equal(@"{\rtf1a\{b{\bkmkstart Feld1}x{\bkmkend Feld1}{\pict\pngblip 0102}}",
                TextToRtf.ConvertPlainTextToRtf(segmentedRtf));
        }

        [Fact]
        public void LeadingDigitsOfSegmentsStayText()
        {
            // Text starting with digits needs a space after \rtf1; without it the digits would be
            // read as the control word's number.
            var segmentedRtf = new SegmentedRtf { Segments = { new RtfTextSegment { Text = "12 Stück" } } };

            var rtf = TextToRtf.ConvertPlainTextToRtf(segmentedRtf);

            Assert.Equal(@"{\rtf1 12 Stück}", rtf);
            Assert.Equal("12 Stück", RtfToText.ConvertRtfToText(rtf));
        }
    }
}
