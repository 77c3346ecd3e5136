/*
 * Four verbs convert between plain text and RTF or HTML. Each reads the whole input file as one
 * string, passes it to a single converter call and writes the result to standard output. The
 * rtf2text verb can instead list the parsed RTF segments, printing one line per segment with its
 * kind. Each method returns 0 once it has written its output.
 */
using System;
using System.IO;
using Dravitia.TextConverter.Html;
using Dravitia.TextConverter.Rtf;

namespace Example
{
    /// <summary>
    /// Verbs of 008 TextConverter: RTF and HTML to plain text and back.
    /// </summary>
    public static partial class Program
    {
        private static int RtfToPlainText(string file, bool segmented)
        {
            var rtf = File.ReadAllText(file);
            if (!segmented)
            {
                Console.WriteLine(RtfToText.ConvertRtfToText(rtf));
                return 0;
            }
            // The switch has no default, so any segment of a type other than these four is skipped
            // without output.
            foreach (var segment in RtfToText.ConvertRtfToSegmentedText(rtf).Segments)
            {
                switch (segment)
                {
                    case RtfTextSegment text:
                        Console.WriteLine("text: " + text.Text);
                        break;
                    case RtfBookmarkStartSegment bookmarkStart:
                        Console.WriteLine("bookmark start: " + bookmarkStart.Identifier);
                        break;
                    case RtfBookmarkEndSegment bookmarkEnd:
                        Console.WriteLine("bookmark end: " + bookmarkEnd.Identifier);
                        break;
                    case RtfImageSegment image:
                        // An image without content is reported as 0 bytes rather than failing on
                        // null.
                        Console.WriteLine($"image: {image.ImageType}, {image.Content?.Length ?? 0} bytes");
                        break;
                }
            }
            return 0;
        }

        private static int PlainTextToRtf(string file)
        {
            Console.WriteLine(TextToRtf.ConvertPlainTextToRtf(File.ReadAllText(file)));
            return 0;
        }

        private static int HtmlToPlainText(string file)
        {
            Console.WriteLine(HtmlToText.ConvertHtmlToPlaintext(File.ReadAllText(file)));
            return 0;
        }

        private static int PlainTextToHtml(string file)
        {
            Console.WriteLine(TextToHtml.TransformPlaintextToHtml(File.ReadAllText(file)));
            return 0;
        }
    }
}
