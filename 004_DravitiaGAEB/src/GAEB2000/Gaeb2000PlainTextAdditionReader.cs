/*
 * Converts a GAEB 2000 plain-text string containing text additions into a SegmentedRtf. It parses
 * the string with the generated ANTLR lexer and parser and walks the top-level children of the
 * text rule in order. Ordinary text and bracket runs are appended as text, merged into the
 * previous text segment when there is one. Each well-formed text addition becomes a nested pair of
 * bookmarks: an outer one named with a TA or TB prefix plus the identifier, and an inner Feld
 * bookmark around the body. Parsing runs in fast SLL mode first and is repeated in full LL mode
 * only if that throws.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using Dravitia.GAEB.ANTLR;
using Dravitia.TextConverter.Rtf;
using System;
using System.Linq;

namespace Dravitia.GAEB.GAEB2000
{
    public static class Gaeb2000PlainTextAdditionReader
    {
        /// <summary>
        /// Parses the plain text string of a GAEB 2000 addition to segmented rtf
        /// </summary>
        public static SegmentedRtf DeserializeGaeb2000PlainTextAdditionsToHtml(string plainText)
        {
            var segmentedRtf = new SegmentedRtf();

            // Appends to the last segment if that segment is text, so consecutive plain and
            // bracket runs merge into one segment; after a bookmark segment a new text segment is
            // started instead.
            void handlePlainText(string currentText)
            {
                if (segmentedRtf.Segments.LastOrDefault() is RtfTextSegment lastEntryTextSegment)
                {
                    lastEntryTextSegment.Text += currentText;
                }
                else
                {
                    segmentedRtf.Segments.Add(new RtfTextSegment()
                    {
                        Text = currentText
                    });
                }
            }

            var gaebLexer = new GAEB2000PlainTextTextAdditionsLexer(new AntlrInputStream(plainText));
            var gaebTokenStream = new CommonTokenStream(gaebLexer);
            var gaebPlainParser = new GAEB2000PlainTextTextAdditionsParser(gaebTokenStream);

            // Turn off side effects for performance
            gaebLexer.RemoveErrorListeners();
            gaebPlainParser.RemoveErrorListeners();

            // Optimization for simple expressions taken from
            // http://www.antlr.org/papers/allstar-techreport.pdf
            // "Try the faster SLL(*) first with BailErrorStrategy"
            gaebPlainParser.Interpreter.PredictionMode = Antlr4.Runtime.Atn.PredictionMode.SLL;

            GAEB2000PlainTextTextAdditionsParser.TextContext text;
            try
            {
                text = gaebPlainParser.text();
            }
            catch (Exception) // Suppress Antlr errors, try full LL instead of SLL
            {
                // Both the token stream and the parser must be rewound before the retry, otherwise
                // the LL pass would start from wherever the failed SLL pass stopped.
                gaebTokenStream.Reset();
                gaebPlainParser.Reset();
                gaebPlainParser.Interpreter.PredictionMode = Antlr4.Runtime.Atn.PredictionMode.LL;
                // An exception from this second attempt is not caught and propagates to the
                // caller.
                text = gaebPlainParser.text();
            }

            // When the text rule has no children the loop is skipped and an empty SegmentedRtf is
            // returned.
            if (text.children?.Any() ?? false)
            {
                // Children of any other node type are skipped without output.
                foreach (var parsedSegment in text.children)
                {
                    if (parsedSegment is GAEB2000PlainTextTextAdditionsParser.PlainTextContext plainTextContext)
                    {
                        handlePlainText(plainTextContext.GetText());
                        continue;
                    }
                    if (parsedSegment is GAEB2000PlainTextTextAdditionsParser.BracketsContext brackets)
                    {
                        handlePlainText(brackets.GetText());
                        continue;
                    }
                    // Text additions that lack an identifier or content are dropped entirely, and
                    // nothing is added for them.
                    if (parsedSegment is GAEB2000PlainTextTextAdditionsParser.TextAdditionContext textAddition)
                    {
                        // Plain text addition identifiers should always be two tokens, first
                        // the TA or TB identifier, and then the ID
                        if (textAddition._identifier?.Any() == true && textAddition.content != null)
                        {
                            // Handle invalid text additions
                            // If any of the contents is an error node, then the text addition
                            // could not be identified reliably, so just put the text back
                            // as it was
                            if (textAddition
                                .children
                                .OfType<ErrorNodeImpl>()
                                .Any())
                            {
                                // Recovers the text of the non-error children and emits it as a
                                // new text segment, not merged through handlePlainText; if every
                                // child is an error node, nothing is emitted.
                                var textCollection = textAddition
                                                    .children
                                                    .Where(c => !(c is ErrorNodeImpl))
                                                    .Select(c => c.GetText());

                                if (textCollection.Any())
                                {
                                    var aggregatedText = textCollection.Aggregate((c, n) => c + n);
                                    segmentedRtf.Segments.Add(new RtfTextSegment()
                                    {
                                        Text = aggregatedText
                                    });
                                }
                            }
                            else
                            {
                                // A present buyer token selects the TA prefix, otherwise TB. The
                                // identifier tokens are concatenated, so tokens 0 and 1 with buyer
                                // set give the bookmark TA01.
                                var identifierPrefix = textAddition.buyer == null ? "TB" : "TA";
                                var identifier = textAddition._identifier.Select(i => i.Text).Aggregate((c, n) => c + n);
                                segmentedRtf.Segments.Add(new RtfBookmarkStartSegment()
                                {
                                    Identifier = identifierPrefix + identifier
                                });

                                // Always add the heading in case it exists, even if it's empty
                                if (textAddition.content.heading != null)
                                {
                                    segmentedRtf.Segments.Add(new RtfTextSegment()
                                    {
                                        Text = textAddition.content.heading.GetText()
                                    });
                                }

                                // The inner Feld bookmark shares the identifier but not the
                                // prefix, so it brackets only the body while the outer bookmark
                                // also encloses the heading and tail.
                                segmentedRtf.Segments.Add(new RtfBookmarkStartSegment()
                                {
                                    Identifier = "Feld" + identifier
                                });

                                segmentedRtf.Segments.Add(new RtfTextSegment()
                                {
                                    Text = textAddition.content.body.GetText()
                                });

                                segmentedRtf.Segments.Add(new RtfBookmarkEndSegment()
                                {
                                    Identifier = "Feld" + identifier
                                });

                                if (textAddition.content.tail != null)
                                {
                                    segmentedRtf.Segments.Add(new RtfTextSegment()
                                    {
                                        Text = textAddition.content.tail.GetText()
                                    });
                                }

                                // Closing the outer bookmark last keeps the two bookmarks properly
                                // nested: start outer, start Feld, end Feld, end outer.
                                segmentedRtf.Segments.Add(new RtfBookmarkEndSegment()
                                {
                                    Identifier = identifierPrefix + identifier
                                });
                            }
                        }
                    }
                }
            }
            return segmentedRtf;
        }
    }
}
