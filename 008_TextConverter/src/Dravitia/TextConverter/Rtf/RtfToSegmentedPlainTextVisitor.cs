/*
 * Walks an ANTLR parse tree of an RTF document and turns it into an ordered list of segments
 * instead of one string. VisitFoundRtf creates a fresh SegmentedRtf in a field, and the private
 * handlers append to that field as they recurse, so VisitFoundRtf must run first. Each text run
 * becomes one text segment and each bookmark group becomes a start or end segment. Picture groups
 * go to RtfImageParser together with the converter given to the constructor.
 */
using Antlr4.Runtime.Misc;
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using static RtfParser;

namespace Dravitia.TextConverter.Rtf
{
    internal class RtfToSegmentedPlainTextVisitor : RtfParserBaseVisitor<SegmentedRtf>
    {
        /// <summary>
        /// The result under construction. It is replaced on every VisitFoundRtf call, so an object
        /// already returned is not changed by a later walk.
        /// </summary>
        private SegmentedRtf _segmentedRtf;
        /// <summary>
        /// Passed to RtfImageParser for every picture group. It may be null, and then bitmaps stay
        /// bitmaps.
        /// </summary>
        private readonly IRtfImageConverter _imageConverter;

        public RtfToSegmentedPlainTextVisitor(IRtfImageConverter imageConverter)
        {
            _imageConverter = imageConverter;
        }

        public override SegmentedRtf VisitFoundRtf([NotNull] FoundRtfContext context)
        {
            // Registers the provider that code page 1252 needs for the escapes below.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            _segmentedRtf = new SegmentedRtf();

            foreach (var rtfComponent in context._rtfComponents)
            {
                VisitRtfComponentContext(rtfComponent);
            }

            return _segmentedRtf;
        }

        private void VisitRtfComponentContext(RtfComponentContext context)
        {
            switch (context)
            {
                case FoundRtfTextContext textContext:
                    VisitFoundRtfTextContext(textContext);
                    break;
                case FoundRtfGroupContext groupContext:
                    VisitRtfGroup(groupContext);
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        private void VisitRtfGroup([NotNull] FoundRtfGroupContext context)
        {
            // Nameless or blank-named groups are skipped together with their children.
            if (string.IsNullOrWhiteSpace(context?.group?.groupName?.Text))
            {
                return;
            }

            var firstGroupChild = context.group.groupName.Text.Trim();
            if (firstGroupChild.Equals(@"\bkmkstart", StringComparison.OrdinalIgnoreCase))
            {
                // Every bookmark is recorded whatever its identifier, with no FELD filter. The
                // identifier is the joined text of the group's components, or empty when there are
                // none.
                var identifier = context.group._rtfComponents
                                    .Select(c => c.GetText());
                var identifierString = identifier.Any() ? identifier.Aggregate((f, n) => f + n) : string.Empty;
                _segmentedRtf.Segments.Add(new RtfBookmarkStartSegment
                {
                    Identifier = identifierString
                });
            }
            else if (firstGroupChild.Equals(@"\bkmkend", StringComparison.OrdinalIgnoreCase))
            {
                var identifier = context.group._rtfComponents
                                    .Select(c => c.GetText());
                var identifierString = identifier.Any() ? identifier.Aggregate((f, n) => f + n) : string.Empty;
                _segmentedRtf.Segments.Add(new RtfBookmarkEndSegment
                {
                    Identifier = identifierString
                });
            }
            else if (firstGroupChild.Equals(@"\pict", StringComparison.OrdinalIgnoreCase))
            {
                // The control words pass through RtfImageParser to RtfImageMetadata. Only the
                // first child's text is used as hex data; with no child, null is passed and no
                // bytes are read.
                var controls = context.group._controls.Select(c => c.Text);
                var text = context.group._rtfComponents
                                    .Select(c => c.GetText());
                _segmentedRtf.Segments.Add(RtfImageParser.GetPictureSegment(text.FirstOrDefault(), controls.ToList(), _imageConverter));
            }
            else
            {
                // Other named groups are flattened, so their text runs and bookmarks join the same
                // list in document order.
                foreach (var rtfComponent in context.group._rtfComponents)
                {
                    VisitRtfComponentContext(rtfComponent);
                }
            }
        }

        private void VisitFoundRtfTextContext(FoundRtfTextContext context)
        {
            var stringBuilder = new StringBuilder();
            foreach (var rtfTextComponent in context.textComponent._textComponents)
            {
                if (rtfTextComponent.text != null)
                {
                    var text = rtfTextComponent.text.Text;
                    stringBuilder.Append(text);
                }
                else if (rtfTextComponent.linebreak != null)
                {
                    stringBuilder.Append(Environment.NewLine);
                }
                else if (rtfTextComponent.tabstopp != null)
                {
                    stringBuilder.Append("\t");
                }
                else if (rtfTextComponent.escaped != null)
                {
                    // Drops the leading backslash of an escaped character.
                    stringBuilder.Append(rtfTextComponent.escaped.Text.Substring(1));
                }
                else if (rtfTextComponent.unicodeEscaped != null)
                {
                    // Hex and decimal escapes are read as in the plain-text visitor, through code
                    // page 1252 with the same control-byte and replacement-character filters, but
                    // without any bookmark spacing.
                    var unicodeByte = Convert.ToByte(rtfTextComponent.unicodeEscaped.Text.Substring(2), 16);
                    if (unicodeByte.IsPrintableUnicodeEscape())
                    {
                        var unicodeString = Encoding.GetEncoding(1252).GetString(new byte[] { unicodeByte });
                        if (!Regex.IsMatch(unicodeString, "\uFFFD"))
                        {
                            stringBuilder.Append(unicodeString);
                        }
                    }
                }
                else if (rtfTextComponent.decimalEscaped != null)
                {
                    // This can potentially crash, so let's use the fault-tolerant TryParse
                    // rather than Convert.ToByte.
                    if (int.TryParse(Regex.Match(rtfTextComponent.decimalEscaped.Text, @"-?\d+").Value, out int decimalByteValue))
                    {
                        // Explicit cast
                        if (decimalByteValue <= 255 && decimalByteValue >= 0)
                        {
                            // A value from 0 to 255 is treated as one code page byte. Larger or
                            // negative values are masked to 16 bits, so -4064 becomes U+F020.
                            byte decimalByte = (byte)decimalByteValue;
                            if (decimalByte.IsPrintableUnicodeEscape())
                            {
                                var decimalString = Encoding.GetEncoding(1252).GetString(new byte[] { decimalByte });
                                if (!Regex.IsMatch(decimalString, "\uFFFD"))
                                {
                                    stringBuilder.Append(decimalString);
                                }
                            }
                        }
                        else
                        {
                            // Beyond a byte, \uN is a Unicode character; RTF writes those above 32767 as negative numbers
                            stringBuilder.Append((char)(decimalByteValue & 0xFFFF));
                        }
                    }
                }
            }
            // A segment is added for every text run, even one that produced no characters, so the
            // list can hold empty text segments.
            _segmentedRtf.Segments.Add(new RtfTextSegment { Text = stringBuilder.ToString() });
        }
    }
}
