/*
 * Walks an ANTLR parse tree of an RTF document and flattens it into one plain-text string.
 * VisitFoundRtf is the entry point. It hands each top-level component to a dispatcher, which sends
 * text runs and groups to their own handlers, and groups recurse back through the dispatcher.
 * Three flags are passed by reference through every call and carry state across the whole walk.
 * They wrap bookmarks whose identifier starts with FELD in double quotes and keep one space around
 * them. Picture groups and nameless groups add nothing, and escaped bytes are turned into
 * characters through code page 1252.
 */
using Antlr4.Runtime.Misc;
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using static RtfParser;

namespace Dravitia.TextConverter.Rtf
{
    internal class RtfToPlainTextVisitor : RtfParserBaseVisitor<string>
    {
        public override string VisitFoundRtf([NotNull] FoundRtfContext context)
        {
            // On .NET Core, code page 1252, used for the escapes below, is only available after
            // this provider is registered. Registering it again on later calls is harmless.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            var stringBuilder = new StringBuilder();

            // appendWhitespaceBeforeBookmark is true when the output last ended in a visible
            // character. lastAddedBookmarkEnd is true right after a closing quote.
            // hasOpenedBookmark pairs each closing quote with an opening one. For example, text
            // Dear, then a FELD bookmark around Name, then a comma gives Dear "Name", with no
            // space before the comma.
            var appendWhitespaceBeforeBookmark = false;
            var lastAddedBookmarkEnd = false;
            var hasOpenedBookmark = false;
            foreach (var rtfComponent in context._rtfComponents)
            {
                VisitRtfComponentContext(stringBuilder, rtfComponent, ref appendWhitespaceBeforeBookmark, ref lastAddedBookmarkEnd, ref hasOpenedBookmark);
            }

            return stringBuilder.ToString();
        }

        private void VisitRtfComponentContext(StringBuilder stringBuilder,
            RtfComponentContext context,
            ref bool appendWhitespaceBeforeBookmark,
            ref bool lastAddedBookmarkEnd,
            ref bool hasOpenedBookmark)
        {
            // Any component kind other than a text run or a group throws NotImplementedException,
            // so a new grammar alternative needs its own case here.
            switch (context)
            {
                case FoundRtfTextContext textContext:
                    VisitFoundRtfTextContext(stringBuilder, textContext, ref appendWhitespaceBeforeBookmark, ref lastAddedBookmarkEnd, ref hasOpenedBookmark);
                    break;
                case FoundRtfGroupContext groupContext:
                    VisitFoundRtfGroup(stringBuilder, groupContext, ref appendWhitespaceBeforeBookmark, ref lastAddedBookmarkEnd, ref hasOpenedBookmark);
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        private void VisitFoundRtfGroup(StringBuilder stringBuilder,
            [NotNull] FoundRtfGroupContext context,
            ref bool appendWhitespaceBeforeBookmark,
            ref bool lastAddedBookmarkEnd,
            ref bool hasOpenedBookmark)
        {
            // A group with no name, or a blank name, is dropped together with all of its children.
            if (string.IsNullOrWhiteSpace(context?.group?.groupName?.Text))
            {
                return;
            }

            var firstGroupChild = context.group.groupName.Text.Trim();
            if (firstGroupChild.Equals(@"\bkmkstart", StringComparison.OrdinalIgnoreCase))
            {
                // The identifier is the concatenated text of the group's components. Only
                // identifiers starting with FELD, compared case-insensitively, produce a quote;
                // any other bookmark start leaves both the output and the flags unchanged.
                var identifier = context.group._rtfComponents
                                    .Select(c => c.GetText())
                                    .Aggregate((f, n) => f + n);
                // Only handle FELD
                if (identifier.StartsWith("FELD", StringComparison.OrdinalIgnoreCase))
                {
                    if (appendWhitespaceBeforeBookmark)
                    {
                        stringBuilder.Append(" ");
                    }
                    hasOpenedBookmark = true;

                    stringBuilder.Append("\"");
                }
            }
            else if (firstGroupChild.Equals(@"\bkmkend", StringComparison.OrdinalIgnoreCase))
            {
                // An end counts only after an opening quote, so a stray end or a non-FELD end
                // never writes an unmatched quote. A group without components gives an empty
                // identifier and is ignored.
                if (hasOpenedBookmark)
                {
                    var identifier = context.group._rtfComponents
                                    .Select(c => c.GetText());
                    var identifierString = identifier.Any() ? identifier.Aggregate((f, n) => f + n) : string.Empty;
                    if (identifierString.StartsWith("FELD", StringComparison.OrdinalIgnoreCase))
                    {
                        stringBuilder.Append("\"");

                        lastAddedBookmarkEnd = true;
                        hasOpenedBookmark = false;
                    }
                }
            }
            else if (firstGroupChild.Equals(@"\pict", StringComparison.OrdinalIgnoreCase))
            {
                // In this context only, we're only interested in plain text,
                // so there's nothing to do here
                return;
            }
            else
            {
                // Any other named group is visited with the same flags, so bookmark state carries
                // across nesting levels.
                foreach (var rtfComponent in context.group._rtfComponents)
                {
                    VisitRtfComponentContext(stringBuilder, rtfComponent, ref appendWhitespaceBeforeBookmark, ref lastAddedBookmarkEnd, ref hasOpenedBookmark);
                }
            }
        }

        private void VisitFoundRtfTextContext(StringBuilder stringBuilder,
            FoundRtfTextContext context,
            ref bool appendWhitespaceBeforeBookmark,
            ref bool lastAddedBookmarkEnd,
            ref bool hasOpenedBookmark)
        {
            foreach (var rtfTextComponent in context.textComponent._textComponents)
            {
                if (rtfTextComponent.text != null)
                {
                    // If there is a 'regular' whitespace directly after a bookmark, this
                    // is not cleared from normalization to just '\n' because the
                    // '\' before the whitespace is missing. The escaped \<whitespace> are
                    // always handled like a generic whitespace; _however_ we only want
                    // to add a whitespace if the next char is not whitespace or a punctuation
                    var text = rtfTextComponent.text.Text;
                    // Right after a closing quote, a space is inserted unless the run starts with
                    // whitespace, a period or a comma.
                    if (lastAddedBookmarkEnd) // Only handle if immediately after a bookmark
                    {
                        if (!string.IsNullOrWhiteSpace(text.First().ToString())
                            && text.First() != '.'
                            && text.First() != ',')
                        {
                            stringBuilder.Append(" ");
                        }
                    }

                    // Records whether this run ended in a visible character, so that a FELD
                    // bookmark coming next gets a separating space.
                    appendWhitespaceBeforeBookmark = !string.IsNullOrWhiteSpace(text.Last().ToString());
                    stringBuilder.Append(text);
                    lastAddedBookmarkEnd = false;
                }
                else if (rtfTextComponent.linebreak != null)
                {
                    // A line break or a tab already separates words, so no extra space is added
                    // before a following bookmark.
                    appendWhitespaceBeforeBookmark = false;
                    stringBuilder.Append(Environment.NewLine);
                    lastAddedBookmarkEnd = false;
                }
                else if (rtfTextComponent.tabstopp != null)
                {
                    appendWhitespaceBeforeBookmark = false;
                    stringBuilder.Append("\t");
                    lastAddedBookmarkEnd = false;
                }
                else if (rtfTextComponent.escaped != null)
                {
                    // Escaped characters count as visible for spacing. After a bookmark end they
                    // always get a leading space, even when they are punctuation.
                    appendWhitespaceBeforeBookmark = true;
                    if (lastAddedBookmarkEnd)
                    {
                        stringBuilder.Append(" ");
                    }
                    // Drops the leading backslash, so \{ is written as {.
                    stringBuilder.Append(rtfTextComponent.escaped.Text.Substring(1));
                    lastAddedBookmarkEnd = false;
                }
                else if (rtfTextComponent.unicodeEscaped != null)
                {
                    if (lastAddedBookmarkEnd)
                    {
                        stringBuilder.Append(" ");
                    }
                    appendWhitespaceBeforeBookmark = true;
                    lastAddedBookmarkEnd = false;
                    // Skips the two-character prefix and parses the rest as hex; \'41 gives 0x41,
                    // which code page 1252 turns into A. The spacing flags are already updated at
                    // this point, even if the byte is then dropped.
                    var unicodeByte = Convert.ToByte(rtfTextComponent.unicodeEscaped.Text.Substring(2), 16);
                    // Bytes rejected by IsPrintableUnicodeEscape write nothing. So does any byte
                    // whose decoded string contains the U+FFFD replacement character.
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
                    if (lastAddedBookmarkEnd)
                    {
                        stringBuilder.Append(" ");
                    }
                    appendWhitespaceBeforeBookmark = true;
                    lastAddedBookmarkEnd = false;
                    // This can potentially crash, so let's use the fault-tolerant TryParse
                    // rather than Convert.ToByte.
                    if (Int32.TryParse(Regex.Match(rtfTextComponent.decimalEscaped.Text, @"-?\d+").Value, out int decimalByteValue))
                    {
                        // Explicit cast
                        if (decimalByteValue <= 255 && decimalByteValue >= 0)
                        {
                            // A value from 0 to 255 is treated as one code page 1252 byte, with
                            // the same filters as hex escapes, so 65 gives A. Any value outside
                            // that range is masked to 16 bits, so -4064 becomes 61472, which is
                            // U+F020.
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
        }
    }
}
