/*
 * Public entry points that turn an RTF string, or text the grammar recognises as plain, into
 * either a single string or a SegmentedRtf. Both paths normalise line starts and parse through
 * GetParseTree. They then either take the plain-text branch directly or run the matching visitor
 * over the RTF tree.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using System.Text.RegularExpressions;

namespace Dravitia.TextConverter.Rtf
{
    public static class RtfToText
    {
        /// <summary>
        /// Null or blank input gives an empty string. Otherwise the converted text is trimmed at
        /// both ends.
        /// </summary>
        public static string ConvertRtfToText(this string rtfInput)
        {
            if (string.IsNullOrWhiteSpace(rtfInput))
            {
                return string.Empty;
            }
            return ConvertRtfText(rtfInput.NormalizeLineStarts()).Trim();
        }

        public static SegmentedRtf ConvertRtfToSegmentedText(string rtfInput)
        {
            return ConvertRtfToSegmentedText(rtfInput, null);
        }

        /// <summary>
        /// Null or blank input gives an empty SegmentedRtf rather than null.
        /// </summary>
        public static SegmentedRtf ConvertRtfToSegmentedText(string rtfInput, IRtfImageConverter imageConverter)
        {
            if (string.IsNullOrWhiteSpace(rtfInput))
            {
                return new SegmentedRtf();
            }
            return ConvertRtfTextToSegmented(rtfInput.NormalizeLineStarts(trimLineEnds: false), imageConverter);
        }

        private static string ConvertRtfText(string rtfInput)
        {
            var parsedRtf = GetParseTree(rtfInput);
            // When the grammar recognised plain text, its text is returned as it is and no visitor
            // runs.
            if (parsedRtf is RtfParser.FoundPlainTextContext plainText)
            {
                return plainText.plaintext.GetText();
            }

            var result = new RtfToPlainTextVisitor().VisitFoundRtf((RtfParser.FoundRtfContext)parsedRtf);
            // Removes spaces and tabs before each line break and turns \r\n, \r and \n into
            // Environment.NewLine, so "a \t\r\nb" becomes a, a newline, then b.
            return Regex.Replace(result, @"( |\t)*(\r\n?|\n)", System.Environment.NewLine).Trim();
        }

        private static SegmentedRtf ConvertRtfTextToSegmented(string rtfInput,
            IRtfImageConverter imageConverter)
        {
            var parsedRtf = GetParseTree(rtfInput);
            if (parsedRtf is RtfParser.FoundPlainTextContext plainText)
            {
                return new SegmentedRtf
                {
                    Segments =
                    {
                        new RtfTextSegment
                        {
                            Text = plainText.plaintext.GetText()
                        }
                    }
                };
            }

            // The cast relies on textDocument returning only the plain-text alternative or the RTF
            // alternative.
            return new RtfToSegmentedPlainTextVisitor(imageConverter).VisitFoundRtf((RtfParser.FoundRtfContext)parsedRtf);
        }

        private static Antlr4.Runtime.Tree.IParseTree GetParseTree(string rtfInput)
        {
            var lexer = new RtfLexer(new AntlrInputStream(rtfInput));
            var tokenStream = new CommonTokenStream(lexer);
            var parser = new RtfParser(tokenStream);
            // Removing the default listeners stops syntax errors from being printed to the
            // console.
            lexer.RemoveErrorListeners();
            parser.RemoveErrorListeners();
            // The faster SLL prediction is tried first. If it throws, the token stream and parser
            // are reset and the whole input is parsed again with full LL prediction; any exception
            // from that second attempt reaches the caller.
            parser.Interpreter.PredictionMode = PredictionMode.SLL;
            try
            {
                return parser.textDocument();
            }
            catch
            {
                tokenStream.Reset();
                parser.Reset();

                parser.Interpreter.PredictionMode = PredictionMode.LL;
                return parser.textDocument();
            }
        }
    }
}
