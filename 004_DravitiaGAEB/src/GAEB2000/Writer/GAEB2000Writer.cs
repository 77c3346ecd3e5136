/*
 * Serialises a GAEB_File_2000 into GAEB 2000 text encoded as code page 1252 and returns it in a
 * rewound MemoryStream. GetStream turns the file into raw objects through the configured output
 * transformer. It writes them recursively while counting elements and fields, and appends the two
 * counts after the root. A GAEB2000InformationSwitchContainer is held for the whole write and
 * disposed afterwards.
 */
using Dravitia.GAEB.GAEB2000.GAEB;
using Dravitia.GAEB.GAEB2000.Reader;
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Dravitia.GAEB.GAEB2000.Writer
{
    public static class GAEB2000Writer
    {
        private const string GAEB2000_LINEBREAK = "\r\n";

        /// <summary>
        /// Wraps the loose parameters in a Gaeb2000WriterConfiguration and forwards to the
        /// configuration overload, so both overloads produce the same output.
        /// </summary>
        public static MemoryStream GetStream(GAEB_File_2000 gaeb2000File, string brandingUrlForComment = "www.vendor-site.example", bool includeBrandingComment = true, bool switchCreationDate = true, string customGaebProgName = null)
        {
            return GetStream(gaeb2000File, new Gaeb2000WriterConfiguration()
            {
                BrandingUrlForComment = brandingUrlForComment,
                IncludeBrandingComment = includeBrandingComment,
                SwitchCreationDate = switchCreationDate,
                CustomGaebProgName = customGaebProgName
            });
        }

        public static MemoryStream GetStream(GAEB_File_2000 gaeb2000File, Gaeb2000WriterConfiguration config)
        {
            if (gaeb2000File is null)
            {
                throw new ArgumentNullException(nameof(gaeb2000File));
            }

            var elements = 0;
            var fields = 0;

            using (new GAEB2000InformationSwitchContainer(gaeb2000File, config.BrandingUrlForComment, config.SwitchCreationDate, config.CustomGaebProgName))
            {
                // The counters start at zero and are increased by reference during the recursion.
                // Their final values feed the trailer written after the GAEB root.
                var outputString = WriteOutput(gaeb2000File.GAEB.GetRawObject(config.Gaeb2000OutputTransformer), 0, ref elements, ref fields, config.BrandingUrlForComment, config.IncludeBrandingComment).TrimEnd();
                var stream = new MemoryStream();
                Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
                // leaveOpen is true so disposing the writer flushes it without closing the
                // MemoryStream, which the caller then owns.
                using (var writer = new StreamWriter(stream, Encoding.GetEncoding(1252), 2048, true))
                {
                    writer.Write(outputString);
                    writer.Flush();
                }
                // Rewinds so the caller can read from the start without seeking.
                stream.Position = 0;
                return stream;
            }
        }

        private static string WriteOutput(GAEB2000ObjectRaw inputObject, int currentIndention, ref int elements, ref int fields, string brandingUrlForComment, bool includeBrandingComment)
        {
            var builder = new StringBuilder();
            WriteOutput(builder, inputObject, currentIndention, ref elements, ref fields, brandingUrlForComment, includeBrandingComment);
            if (inputObject.Name == "GAEB")
            {
                // Only a root named GAEB gets the trailer: the element and field counts joined by
                // '|' directly after the last line, for example "#end[GAEB]3|10" for 3 elements
                // and 10 fields.
                return builder.ToString().TrimEnd() + elements + "|" + fields;
            }
            return builder.ToString().TrimEnd();
        }
        

        /// <summary>
        /// Appends one raw object at the given indent. Fields and Langtext become single tagged
        /// lines, and elements become #begin/#end blocks whose children are indented one space
        /// further. Objects of other types are ignored.
        /// </summary>
        private static void WriteOutput(StringBuilder stringBuilder, GAEB2000ObjectRaw inputObject, int currentIndention, ref int elements, ref int fields, string brandingUrlForComment, bool includeBrandingComment)
        {
            if (inputObject is GAEB2000FieldRaw inputField)
            {
                if (inputField.Content != null)
                {
                    var fieldValue = WriteFieldValue(inputField.Content, currentIndention);
                    // A field with null content is dropped, and so is one whose encoded value is
                    // only "[end]", meaning empty content. BezTx is always written, even when
                    // empty. Only written fields are counted.
                    if (fieldValue.Trim() != "[end]"
                        || inputField.Name == "BezTx")
                    {
                        fields++;
                        stringBuilder.Append(new string(' ', currentIndention) + "[" + inputField.Name + "]" + fieldValue + GAEB2000_LINEBREAK);
                    }
                }
            }
            else if (inputObject is GAEB2000ElementRaw inputElement)
            {
                // The branding block goes before the GAEBInfo element at the same indent and is
                // not counted in the element or field totals.
                if (includeBrandingComment && inputElement.Name == "GAEBInfo")
                {
                    stringBuilder.Append(new string(' ', currentIndention) + "#begin[_Dravitia]\r\n");
                    stringBuilder.Append(new string(' ', currentIndention) + "[_Info]" + Dravitia.GAEB.Writer.GAEBWriter.GetBrandingCommentText(brandingUrlForComment) + "[end]\r\n");
                    stringBuilder.Append(new string(' ', currentIndention) + "#end[_Dravitia]\r\n");
                }

                elements++;
                stringBuilder.Append(new string(' ', currentIndention) + "#begin[" + inputElement.Name + "]\r\n");
                foreach (var field in inputElement.Objects)
                {
                    WriteOutput(stringBuilder, field, currentIndention + 1, ref elements, ref fields, brandingUrlForComment, includeBrandingComment);
                }
                stringBuilder.Append(new string(' ', currentIndention) + "#end[" + inputElement.Name + "]\r\n");
            }
            else if (inputObject is GAEB2000LangtextRaw)
            {
                fields++;
                // Langtext is always written and counted, using the raw object's ToString as its
                // content.
                stringBuilder.Append(new string(' ', currentIndention) + "[Langtext]" + WriteFieldValue(inputObject.ToString(), currentIndention) + GAEB2000_LINEBREAK);
            }
        }

        /// <summary>
        /// Encodes each line of the value and closes it with [end]. Single-line "abc" becomes
        /// "abc[end]". Multi-line "a\nb" at indent 2 becomes "a\r\n  b\r\n  [end]", with
        /// continuation lines and [end] aligned to the field's own indent.
        /// </summary>
        private static string WriteFieldValue(string fieldValue, int indent)
        {
            var lines = Regex.Split(fieldValue, "\r\n?|\n");
            if (lines.Length == 1)
            {
                return Gaeb2000CharacterEncoder.EncodeGaeb2000String(fieldValue) + "[end]";
            }
            var encodedFieldContent = Gaeb2000CharacterEncoder.EncodeGaeb2000String(lines[0]);
            for (var i = 1; i < lines.Length; i++)
            {
                encodedFieldContent += GAEB2000_LINEBREAK + new string(' ', indent) + Gaeb2000CharacterEncoder.EncodeGaeb2000String(lines[i]);
            }
            return encodedFieldContent + GAEB2000_LINEBREAK + new string(' ', indent) + "[end]";
        }
    }
}
