/*
 * Builds a NoteText from a ZusText element. The plain Text field is stripped of RTF and turned
 * into HTML, and the TextRTF field is converted through GetHtmlLongText. When both give content,
 * the results are joined with a line break. The method returns null when the input is null or when
 * both fields give only blank output.
 */
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using System;
using Dravitia.TextConverter.Html;
using Dravitia.TextConverter.Rtf;
using Dravitia.TextConverter;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB2000.ReadSpecificGAEB2000Element
{
    internal static class ZusTextDeserializer
    {
        public static NoteText DeserializeZusText(ZusText_Element zusText, IRtfImageConverter imageConverter = null)
        {
            if (zusText == null)
            {
                return null;
            }

            String htmlLongText = string.Empty;

            var textWithRtf = zusText.Text?.Value;
            if (!string.IsNullOrWhiteSpace(textWithRtf))
            {
                // Text may still contain RTF markup, so it is reduced to plain text before the
                // HTML transformation.
                var textWithoutRtf = textWithRtf.ConvertRtfToText();
                htmlLongText = textWithoutRtf.TransformPlaintextToHtml();
            }

            var rtfLongText = zusText.TextRTF?.RtfText;
            if (!String.IsNullOrWhiteSpace(rtfLongText))
            {
                // The segment count and addition type are not needed for notes and are discarded.
                var convertedHtml = GetBeschreibung.GetHtmlLongText(rtfLongText, imageConverter, out _, out _);

                if (string.IsNullOrWhiteSpace(htmlLongText))
                {
                    htmlLongText = convertedHtml;
                }
                else
                {
                    // When both fields gave content, the plain-text HTML comes first, followed by
                    // a <br> and then the RTF-derived HTML.
                    htmlLongText += "<br>" + convertedHtml;
                }
            }

            // Returning null instead of an empty note lets callers skip notes that have no text.
            if (string.IsNullOrWhiteSpace(htmlLongText))
            {
                return null;
            }

            var retNode = new NoteText()
            {
                HtmlLongText = htmlLongText,
            };

            return retNode;
        }
    }
}
