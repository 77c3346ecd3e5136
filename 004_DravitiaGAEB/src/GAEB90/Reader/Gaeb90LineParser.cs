/*
 * Turns a GAEB 90 stream into GAEB90_Line objects. It picks the text encoding by trying IBM code
 * page 850 first, then Windows-1252 when marker characters suggest it, and UTF-8 when a candidate
 * decoding leaves lines that are not 80 characters long. It then repairs a few known line-length
 * deviations before building each line. The result is cached, so the stream is decoded and parsed
 * at most once per parser instance.
 */
using Dravitia.GAEB.GAEB90.LineClasses;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Dravitia.GAEB.GAEB90.Reader
{
    public class Gaeb90LineParser
    {
        private readonly Stream _gaebStream;

        /// <summary>
        /// Stays null until the first successful ParseLines call; after that, every call returns
        /// this same list.
        /// </summary>
        private List<GAEB90_Line> _parsedLines;

        public Gaeb90LineParser(Stream gaebStream)
        {
            _gaebStream = gaebStream;
        }

        public List<GAEB90_Line> ParseLines()
        {
            return ParseLines(null);
        }

        /// <summary>
        /// Because of the cache, a second call never invokes the new callback. The callback
        /// receives each raw line that was skipped, including blank ones, together with its
        /// zero-based index in the decoded line list.
        /// </summary>
        public List<GAEB90_Line> ParseLines(Action<string, int> nonParsedLinesByIndexCallback)
        {
            if (_parsedLines != null)
            {
                return _parsedLines;
            }

            // file seems to be IBM CP850 by default. If failing, try Windows 1252 (Ansi). If both fail, try Unicode.
            var rawLines = GetIbm850Lines();

            // The Windows-1252 check runs on the CP850 decoding. Only when it succeeds is 1252
            // tried, and UTF-8 is used only if it yields all well-formed lines where 1252 did not.
            if (FileIsLikelyWindows1252Encoded(rawLines))
            {
                // File seems to be windows 1252 encoded, although it can still contain some number of unicode
                // characters (e.g. ▄▄▀ and such)
                var rawWindows1252Lines = GetWindows1252Lines();
                // If neither the 1252 nor the UTF-8 decoding is fully well-formed, the 1252 lines
                // are still used.
                if (!AllLinesSeemCorrect(rawWindows1252Lines))
                {
                    var rawUnicodeLines = GetUnicodeLines();

                    if (AllLinesSeemCorrect(rawUnicodeLines))
                    {
                        _parsedLines = ParseLines(rawUnicodeLines, nonParsedLinesByIndexCallback);
                        return _parsedLines;
                    }
                }

                _parsedLines = ParseLines(rawWindows1252Lines, nonParsedLinesByIndexCallback);
                return _parsedLines;
            }

            if (!AllLinesSeemCorrect(rawLines))
            {
                var rawUnicodeLines = GetUnicodeLines();

                if (AllLinesSeemCorrect(rawUnicodeLines))
                {
                    _parsedLines = ParseLines(rawUnicodeLines, nonParsedLinesByIndexCallback);
                    return _parsedLines;
                }
            }

            // CP850 is the final choice whenever its lines look correct or UTF-8 does not do
            // better.
            _parsedLines = ParseLines(rawLines, nonParsedLinesByIndexCallback);
            return _parsedLines;
        }

        private List<string> GetIbm850Lines()
        {
            // EncodingProvider needs to be included in .NET Core, see https://github.com/dotnet/corefx/issues/11856
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            // Code page 850 is only available after registering CodePagesEncodingProvider. This
            // first read does not rewind, so it starts at the stream's current position.
            var encoding = Encoding.GetEncoding(850);

            return GetLinesWithEncoding(encoding);
        }

        private List<string> GetUnicodeLines()
        {
            // Each retry rewinds to the start, so these fallback paths need a seekable stream.
            _gaebStream.Position = 0;

            return GetLinesWithEncoding(Encoding.UTF8);
        }

        private List<string> GetWindows1252Lines()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            _gaebStream.Position = 0;
            var encoding = Encoding.GetEncoding(1252);

            return GetLinesWithEncoding(encoding);
        }

        private List<string> GetLinesWithEncoding(Encoding encoding)
        {
            // Byte order mark detection is off so that the given encoding is always used.
            // leaveOpen is true so the stream survives for later re-reads.
            using (var gaebStreamReader = new StreamReader(_gaebStream, encoding, false, 4096, true))
            {
                var lines = new List<string>();
                while (!gaebStreamReader.EndOfStream)
                {
                    var line = gaebStreamReader.ReadLine();
                    lines.Add(line);
                }

                return lines;
            }
        }

        private bool FileIsLikelyWindows1252Encoded(IList<string> rawLines)
        {
            string[] _windows1252SpecificChars = new string[]
            {
                "õ",
                "÷",
                "Í",
                "▄",
                "▀",
                "▓"
            };

            string[] _windowsAndUnicodeSpecificChars = new string[]
            {
                "ä",
                "ö",
                "ü",
                "Ä",
                "Ö",
                "Ü"
            };

            var foundChars = false;
            // Only the first 100 lines are inspected. Any umlaut there returns false at once, even
            // if a marker character was seen on an earlier line.
            for (int i = 0; i < 100 && i < rawLines.Count; i++)
            {
                // See if windows and unicode specific chars are in the first 100 lines
                foreach (string value in _windowsAndUnicodeSpecificChars)
                {
                    // If they are, this is not a windows 1252 file
                    if (rawLines[i].Contains(value))
                    {
                        return false;
                    }
                }

                // Otherwise see if window1252 specific chars are in the first 100 lines
                if (!foundChars)
                {
                    foreach (string value in _windows1252SpecificChars)
                    {
                        if (rawLines[i].Contains(value))
                        {
                            foundChars = true;
                        }
                    }
                }
            }

            if (foundChars)
            {
                return true;
            }

            return false;
        }

        private bool AllLinesSeemCorrect(IList<string> rawLines)
        {
            // A decoding counts as correct when every line is blank or exactly 80 characters, the
            // fixed GAEB 90 record width. An empty list also passes.
            return rawLines.All(rawLine => String.IsNullOrWhiteSpace(rawLine) || rawLine.Length == 80);
        }

        private List<GAEB90_Line> ParseLines(IList<string> rawLines, Action<string, int> nonParsedLinesByIndexCallback)
        {
            // Non-breaking spaces become plain spaces before the length checks, so they count as
            // one column each.
            var seperator = "\u00A0";

            var parsedLines = new List<GAEB90_Line>();
            var invalidLinesCount = 0;
            foreach (var rawLine in rawLines)
            {
                if (!String.IsNullOrWhiteSpace(rawLine))
                {
                    var parsed = false;
                    try
                    {
                        var convertedLine = Regex.Replace(rawLine, seperator, " ");

                        if (convertedLine.Length == 80)
                        {
                            parsedLines.Add(new GAEB90_Line(convertedLine));
                            parsed = true;
                        }
                        else
                        {
                            // Surrounding whitespace is stripped only for this repair attempt. The
                            // untrimmed line is used when it is already 80 long.
                            var fixedLine = convertedLine.Trim();
                            if (fixedLine.Length == 80)
                            {
                                parsedLines.Add(new GAEB90_Line(fixedLine));
                                parsed = true;
                            }
                            else if (fixedLine.Length == 77 && fixedLine.Substring(0, 2) == "11")
                            {
                                // Special Line 11
                                var longerFixedLine = fixedLine.Substring(0, 71) + @"   " + fixedLine.Substring(71, 6);
                                // Type 11 lines trimmed to 77 characters get three spaces inserted
                                // before their last six, for example 71 + 3 + 6 = 80.
                                parsedLines.Add(new GAEB90_Line(longerFixedLine));
                                parsed = true;
                            }
                            else if (fixedLine.Length == 81 && fixedLine.Substring(0, 2) == "26")
                            {
                                // For a type 26 line, the character at index 74 of the untrimmed
                                // line is dropped. An 81-character line becomes 80, but this only
                                // holds when trimming removed nothing.
                                var part1 = convertedLine.Substring(0, 74);
                                var part2 = convertedLine.Substring(75);
                                var longerFixedLine = part1 + part2;
                                parsedLines.Add(new GAEB90_Line(longerFixedLine));
                                parsed = true;
                            }
                            else if (fixedLine.Length > 80 && fixedLine.Contains("┬"))
                            {
                                // Every occurrence of this character is removed, and the line is
                                // kept only if exactly 80 characters remain.
                                var longerFixedLine = fixedLine.Replace("┬", String.Empty);
                                if (longerFixedLine.Length == 80)
                                {

                                    parsedLines.Add(new GAEB90_Line(longerFixedLine));
                                    parsed = true;
                                }
                            }
                        }
                    }
                    catch
                    {
                        // Lines that fail to parse are reported via the callback below
                    }

                    // Lines that were not parsed, including those whose repair threw and was
                    // swallowed above, are reported instead of being added.
                    if (!parsed && nonParsedLinesByIndexCallback != null)
                    {
                        nonParsedLinesByIndexCallback?.Invoke(rawLine, invalidLinesCount);
                    }
                }
                else
                {
                    // Blank lines are never parsed, but they are reported when a callback is
                    // given.
                    nonParsedLinesByIndexCallback?.Invoke(rawLine, invalidLinesCount);
                }

                // This counter increments for every raw line, parsed or not, so it acts as the
                // line index.
                invalidLinesCount++;
            }

            return parsedLines;
        }
    }
}
