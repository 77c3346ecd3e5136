/*
 * Turns a GAEB 2000 stream into a GAEB_File_2000 in three stages. GetUnicodeFileString picks a
 * text decoding from the [Zeichensatz] line in the file head. ReadFromString parses that text with
 * the ANTLR lexer and parser and converts the tree into raw elements with Gaeb2000Visitor.
 * ReadGAEB2000 checks that the root is named GAEB and hands it to the GAEB element, retrying once
 * with code page 1252 after a NullReferenceException. The stream must be seekable because it is
 * rewound several times, and ReadGAEB2000 disposes it in every case.
 */
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Dravitia.GAEB.GAEB2000.Reader
{
    public static class GAEB2000_Reader
    {
        /// <summary>
        /// Liest ein beliebiges GAEB 2000-Dokument aus einem Stream
        /// </summary>
        public static GAEB_File_2000 ReadGAEB2000(Stream gaeb2000FileStream)
        {
            string altLangtextStop = "";
            string readFile = GetUnicodeFileString(gaeb2000FileStream);
            if (altLangtextStop.Length > 0)
            {
                readFile = Regex.Replace(readFile, altLangtextStop, " ");
            }

            // The result object and its GAEB element are created before parsing, so both the first
            // attempt and the 1252 retry fill the same instance.
            var gaebFile = new GAEB_File_2000();
            gaebFile.GAEB = new Dravitia.GAEB.GAEB2000.GAEB.Elements.GAEB_Element();
            try
            {
                var rawGaebObject = ReadFromString(readFile);
                // The root name is compared case-insensitively. A mismatch throws here, but the
                // outer catch wraps it again, so callers only ever see the wrapping
                // InvalidDataException.
                if (!string.Equals(rawGaebObject.Name, "GAEB", StringComparison.OrdinalIgnoreCase))
                {
                    throw new InvalidDataException(string.Format(Resources.GAEB2000_Reader_ReadGAEB2000_The_name_of_the_root_element_in_the_file_must_be_GAEB_but_the_given_name_was, rawGaebObject.Name));
                }

                gaebFile.GAEB.SetFromRawObject(rawGaebObject);

                return gaebFile;
            }
            catch (NullReferenceException)
            {
                // Retries only when the decoded text does not begin with '#' after leading
                // whitespace. Otherwise the original NullReferenceException is rethrown, and the
                // catch just below wraps it.
                try
                {
                    // The document may be D81 containing umlauts. The .GetUnicodeFileString()
                    // method assumed UNICODE, so no umlauts would appear, but question marks (?) instead
                    // setting a position of 0 and skipping the Unicode check with the declared .GetUnicodeFileString()
                    // will resolve this.
                    if (!readFile.TrimStart().StartsWith("#"))
                    {
                        // Rewinds to reread the raw bytes, because the text decoded earlier cannot
                        // be turned back into them.
                        gaeb2000FileStream.Position = 0;
                        // This reader does not leave the stream open, so the stream is closed once
                        // it has been read; the finally block disposes it again.
                        using (var reader = new StreamReader(gaeb2000FileStream, Encoding.GetEncoding(1252)))
                        {
                            readFile = altLangtextStop.Length > 0 ? Regex.Replace(reader.ReadToEnd(), altLangtextStop, " ") : reader.ReadToEnd();
                        }
                        var rawGaebObject = ReadFromString(readFile);
                        if (!string.Equals(rawGaebObject.Name, "GAEB", StringComparison.OrdinalIgnoreCase))
                        {
                            throw new InvalidDataException(string.Format(Resources.GAEB2000_Reader_ReadGAEB2000_The_name_of_the_root_element_in_the_file_must_be_GAEB_but_the_given_name_was, rawGaebObject.Name));
                        }

                        gaebFile.GAEB.SetFromRawObject(rawGaebObject);

                        return gaebFile;
                    }
                    else
                    {
                        // Rethrow when it's not about the encoding
                        throw;
                    }
                }
                catch (Exception e)
                {
                    throw new InvalidDataException(Resources.GAEB2000_Reader_ReadGAEB2000_The_file_could_not_be_read_Check_the_inner_exception_for_more_details, e);
                }
            }
            catch (Exception e)
            {
                // Any failure from decoding, parsing or SetFromRawObject ends up as an
                // InvalidDataException carrying the original exception as InnerException.
                throw new InvalidDataException(Resources.GAEB2000_Reader_ReadGAEB2000_The_file_could_not_be_read_Check_the_inner_exception_for_more_details, e);
            }
            finally
            {
                // The method takes ownership of the stream: it is disposed on success and on
                // failure, so callers must not use it afterwards.
                gaeb2000FileStream.Dispose();
            }
        }
        
        /// <summary>
        /// Reads the head line by line as code page 1252 until a [Zeichensatz] line names ANSI, OEM
        /// or UNICODE. For ANSI the rest is read as 1252. For OEM the whole stream is decoded with
        /// code page 850, and for UNICODE with Encoding.Unicode (UTF-16). If no such line appears
        /// before the end, the lines read so far are returned as 1252 text.
        /// </summary>
        private static String GetUnicodeFileString(Stream fileAsStream)
        {
            StringBuilder stringBuilder = new StringBuilder();
            bool windowsDOS = false;
            MemoryStream OEMstream = new MemoryStream();
            // Code pages 1252 and 850 are only available through Encoding.GetEncoding after the
            // code-pages provider is registered.
            Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);

            // leaveOpen is true so the stream stays usable for the later rewinds. Byte-order-mark
            // detection is on, so a BOM can override the 1252 default.
            using (StreamReader fileReader = new StreamReader(fileAsStream, Encoding.GetEncoding(1252), true, 2048, true))
            {
                bool passedHead = false;

                while (!passedHead)
                {
                    string temp = fileReader.ReadLine();
                    // End of stream without a [Zeichensatz] line: returns what was collected, with
                    // each line ended by Environment.NewLine.
                    if (temp == null)
                    {
                        return stringBuilder.ToString();
                    }

                    // Utilized for parsing the ANSI files
                    stringBuilder.Append(temp + Environment.NewLine);

                    // Search within the heading to get the encoding of the input stream
                    if (temp.IndexOf(@"[Zeichensatz]ANSI[end]", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        // The head lines already taken are kept and the unread remainder is
                        // appended, so the ANSI text is complete. It then goes through the check
                        // for misdecoded umlauts.
                        stringBuilder.Append(fileReader.ReadToEnd());
                        var string1250 = stringBuilder.ToString();
                        return ReturnUnicodeParsedFromAnsiIfLikelyInUnicode(fileAsStream, string1250);
                    }
                    else if (temp.IndexOf(@"[Zeichensatz]OEM[end]", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        windowsDOS = true;
                        // The reader buffers up to 2048 characters ahead, so the stream position
                        // does not match the current line. Rewinding and copying everything into
                        // memory avoids losing or cutting bytes.
                        fileAsStream.Position = 0;
                        fileAsStream.CopyTo(OEMstream);
                        passedHead = true;
                    }
                    else if (temp.IndexOf(@"[Zeichensatz]UNICODE[end]", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        fileAsStream.Position = 0;
                        fileAsStream.CopyTo(OEMstream);
                        passedHead = true;
                    }
                }
            }
            OEMstream.Position = 0;
            // Only the OEM branch sets windowsDOS, so reaching here without it means UNICODE was
            // declared, and the copy is decoded as UTF-16.
            if (!windowsDOS)
            {
                using (var unicodeReader = new StreamReader(OEMstream, Encoding.Unicode))
                {
                    return unicodeReader.ReadToEnd();
                }
            }

            Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
            using (var windows850Reader = new StreamReader(OEMstream, Encoding.GetEncoding(850)))
            {
                return windows850Reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Parses the text with the GAEB2000 grammar and returns the root as a raw element. The
        /// tree must come from the FoundRoot alternative, or the cast below throws.
        /// </summary>
        internal static GAEB2000ElementRaw ReadFromString(string fileAsString)
        {
            var inputStream = new Antlr4.Runtime.AntlrInputStream(fileAsString);
            var lexer = new GAEB2000Lexer(inputStream);
            var commonTokenStream = new Antlr4.Runtime.CommonTokenStream(lexer);
            var parser = new GAEB2000Parser(commonTokenStream);
            // With the error listeners removed, syntax errors produce no console output. Errors
            // show up only as exceptions or as incomplete trees, which the visitor tolerates.
            lexer.RemoveErrorListeners();
            parser.RemoveErrorListeners();

            // Use SLL prediction mode first, it's both faster and not robust
            parser.Interpreter.PredictionMode = Antlr4.Runtime.Atn.PredictionMode.SLL;

            // Try to parse the input file
            Antlr4.Runtime.Tree.IParseTree tree;
            // First pass uses SLL prediction. If it throws, the token stream and parser are reset
            // and the same input is parsed again with full LL prediction, whose exceptions
            // propagate to the caller.
            try
            {
                tree = parser.root();
            }
            catch
            {
                // Did not work, try LL prediction mode, it will fix some cases
                // where the SLL fails; this should work with all inputs, but it's
                // slow
                commonTokenStream.Reset();
                parser.Reset();
                parser.Interpreter.PredictionMode = Antlr4.Runtime.Atn.PredictionMode.LL;
                tree = parser.root();
            }

            // The visitor starts at the root's first element and builds nested GAEB2000ElementRaw
            // objects, which SetFromRawObject consumes.
            var gaebObject = (GAEB2000ElementRaw)new Gaeb2000Visitor().VisitFoundRoot((GAEB2000Parser.FoundRootContext)tree);
            return gaebObject;
        }

        /// <summary>
        /// Workaround for a misdeclared Zeichensatz: If the ANSI decoded text contains typical
        /// misdecoded umlauts but no correct ones, the stream is read again with the default encoding
        /// </summary>
        private static string ReturnUnicodeParsedFromAnsiIfLikelyInUnicode(Stream gaebStream, string ansiDecodedFile)
        {
            // The two arrays are paired by position: each entry in the first is the misdecoded
            // form of the letter at the same index in the second.
            var invalidUmlauts = new[] { "Ã¤", "Ã¶", "Ã¼", "Ã„", "Ã–", "Ãœ", "ÃŸ" };
            var correctUmlauts = new[] { "ä", "ö", "ü", "Ä", "Ö", "Ü", "ß" };

            var containsInvalidUmlauts = invalidUmlauts.Any(invalid => ansiDecodedFile.Contains(invalid));
            var containsCorrectUmlauts = correctUmlauts.Any(correct => ansiDecodedFile.Contains(correct));

            string fileContentToParse;
            // Rereads only when misdecoded sequences occur and no correctly decoded umlaut does. A
            // file containing both keeps its 1252 decoding.
            if (containsInvalidUmlauts && !containsCorrectUmlauts)
            {
                gaebStream.Position = 0;
                // StreamReader without an explicit encoding decodes as UTF-8, with BOM detection,
                // and closes the stream when disposed.
                using (var reader = new StreamReader(gaebStream))
                {
                    fileContentToParse = reader.ReadToEnd();
                }
            }
            else
            {
                return ansiDecodedFile;
            }

            return fileContentToParse;
        }
    }
}
