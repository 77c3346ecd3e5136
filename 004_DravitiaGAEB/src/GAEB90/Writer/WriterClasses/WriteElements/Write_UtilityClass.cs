/*
 * Turns values into the fixed-width 80-character text records of a GAEB 90 file.
 * ReturnAsciigaeb90Line picks a layout by the two-character line type and checks that the content
 * array has exactly as many entries as that layout reads. It then appends each entry in a fixed
 * order through ReturnAsciigaeb90LineElement, adds blank filler, appends a six-digit number from
 * LineNumberToString and rejects any result that is not 80 characters long.
 * ReturnAsciigaeb90LineElement renders one value at its field width, choosing zero-padded numbers,
 * sign markers, dd.mm.yy dates, space-padded text, single-letter flags or enum codes by field
 * name, and writes blanks for null. SplitIntoLenght breaks free text into rows of a given length,
 * and IsCompleteNull reports whether a content array holds any data; the class has no fields, so
 * these calls share no state and may come in any order.
 */
using Dravitia.GAEB.GAEB90.GAEB;
using Dravitia.GAEB.Properties;
using Dravitia.GAEB.Writer;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Dravitia.GAEB.GAEB90.Writer.WriterClasses.WriteElements
{
    /// <summary>
    /// Contains functions used when writing a GAEB90 document
    /// </summary>
    public static class Write_UtilityClass
    {
        /// <summary>
        /// Takes any decimal value and transforms it to the GAEB 90 number string with the given number of decimal places
        /// </summary>
        /// <param name="value"></param>
        /// <param name="decimalPlaces"></param>
        /// <returns></returns>
        private static string NumericalToString(decimal value, int decimalPlaces)
        {
            // Every decimal field in ReturnAsciigaeb90LineElement goes through here. The width
            // checks there compare against the length of whatever text this extension returns, so
            // the number of decimal places passed for a field is as much a part of that field's
            // layout as its width. If this call returns more characters for a value, that value is
            // rejected at the field rather than cut.
            return value.ToGaeb90SerializedString(decimalPlaces);
        }

        /// <summary>
        /// Creates a data string out of a number, as needed in GAEB line numbers
        /// </summary>
        /// <param name="lineNumber"></param>
        /// <returns></returns>
        private static string LineNumberToString(int lineNumber)
        {
            // Only 1 to 999999 fit the six-digit number slot that closes every line built by
            // ReturnAsciigaeb90Line; the lower bound also excludes zero.
            if (lineNumber >= 1 && lineNumber < 1000000)
            {
                // The custom format pads with leading zeros to six digits: 42 becomes "000042",
                // 999999 stays "999999".
                return string.Format("{0:000000}", lineNumber);
            }
            else
            {
                // Zero, negative numbers and anything from 1000000 upward fall back to six zeros
                // instead of throwing, so the line still ends up with exactly 80 characters and
                // the length check in ReturnAsciigaeb90Line still passes.
                return "000000";
            }
        }

        /// <summary>
        ///  Some important numerical values in GAEB are marked negative by replacing the first digit with a minus sign, e.g. section final sum. If the first digit is not 0, all further digits are replaced with 9s
        /// </summary>
        /// <param name="value"></param>
        private static string SwitchNumericalValueToNegativeInPlace(string value)
        {
            // Callers pass the field after it has been zero-padded to its full width, so a leading
            // '0' means the value did not use the whole width and the minus can take that slot:
            // "0000012345" becomes "-000012345". When the first character is a digit other than
            // '0', there is no free slot, so everything after the minus becomes nines of the same
            // count: "1234567890" turns into "-999999999". In both branches the length stays the
            // same, which keeps the surrounding line at 80 characters.
            if (value[0] == '0')
                value = '-' + value.Substring(1);
            else
                value = '-' + new String('9', value.Length - 1);
            // Strings are immutable, so in spite of the method name the caller has to use this
            // return value; the EPANTEL and ZEITANS branches assign it back to their local before
            // returning.
            return value;
        }

        #region Stuff

        /// <summary>
        /// Used to create long text lines out of multiple lines
        /// </summary>
        /// <param name="stringToSplit"></param>
        /// <param name="maxLength"></param>
        /// <returns></returns>
        internal static string[] SplitIntoLenght(string stringToSplit, int maxLength)
        {
            // A null text still produces one row, made of maxLength spaces, so callers always
            // receive at least one entry and never an empty array.
            if (stringToSplit == null)
            {
                return
                    new[]
                    {
                        new string(' ', maxLength)
                    };
            }

            // Collects the output rows in order; a single source line can add several entries here
            // when it is wrapped.
            var result = new List<string>();
            // Separate the "\r\n" from the line feeds correctly. Write all user defined e.g. line feeds into their own lines first, then split them into the maximum length
            foreach (var separatedRows in Regex.Split(stringToSplit, "\r\n?|\n"))
            {
                // Rows that fit are padded on the right to exactly maxLength: with maxLength 10,
                // "abc" becomes "abc" followed by seven spaces, and an empty row becomes ten
                // spaces.
                if (separatedRows.Length <= maxLength)
                {
                    result.Add(separatedRows + new string(' ', maxLength - separatedRows.Length));
                }
                else
                {
                    // Longer rows are cut piece by piece; the loop keeps taking pieces off the
                    // front until the rest fits and has been added.
                    var temporaryString = separatedRows;
                    while (temporaryString.Length > maxLength)
                    {
                        // Holds the index of the last space found inside the first maxLength
                        // characters of what is left; it stays 0 when there is none.
                        var positionOfWhiteSpace = 0;
                        // The scan covers the whole window rather than stopping at the first hit,
                        // so the break falls at the rightmost space that still fits within
                        // maxLength.
                        for (var i = 0; i < maxLength && i < temporaryString.Length; i++)
                        {
                            if (temporaryString[i].ToString() == " ")
                            {
                                positionOfWhiteSpace = i;
                            }
                        }
                        // A space at index 0 does not count as a break point, so a remainder that
                        // starts with a space and has no later space inside the window is cut hard
                        // at maxLength.
                        if (positionOfWhiteSpace > 0)
                        {
                            // The piece keeps its trailing space and the remainder starts right
                            // after it. With maxLength 10 and "aaaa bbbbbb cc", the last space
                            // inside the first ten characters is at index 4, so "aaaa " (five
                            // characters) is added and "bbbbbb cc" is left.
                            result.Add(temporaryString.Substring(0, positionOfWhiteSpace + 1));
                            // The remainder is everything after the space; its length is
                            // re-checked against maxLength both by the test below and by the while
                            // condition.
                            temporaryString = temporaryString.Substring(positionOfWhiteSpace + 1,
                                temporaryString.Length - (positionOfWhiteSpace + 1));
                        }
                        else
                        {
                            // No whitespace found...
                            result.Add(temporaryString.Substring(0, maxLength));
                            // Without a usable space the text is split mid-word: "abcdefghijkl"
                            // with maxLength 10 gives "abcdefghij" and leaves "kl".
                            temporaryString = temporaryString.Substring(maxLength, temporaryString.Length - maxLength);
                        }
                        // Once the remainder fits, it is added as the last piece of this source
                        // line and emptied, which ends the while loop. Wrapped pieces keep their
                        // cut length; only rows that fitted whole in the first place get right
                        // padding. In the example above, "bbbbbb cc" is nine characters long and
                        // is added as is.
                        if (temporaryString.Length <= maxLength)
                        {
                            result.Add(temporaryString);
                            temporaryString = "";
                        }
                    }
                }
            }
            // Rows come back in input order: all pieces of one source line, then those of the
            // next.
            return
                result.ToArray();
        }

        #endregion Stuff

        #region Write_UtilityClass_LineCreationMethods

        /// <summary>
        /// Creates a line for the GAEB 90 file at hand. LineType is the type used to create a line out of content
        /// </summary>
        /// <param name="lineType">Line type marker at the start of the 80-character line. Valid line types can be looked up in the GAEB specification</param>
        /// <param name="content"></param>
        /// <param name="lineNumber"></param>
        /// <param name="serializationOptions"></param>
        /// <returns></returns>
        internal static string ReturnAsciigaeb90Line(string lineType, object[] content, int lineNumber, GaebSerializationOptions serializationOptions = null)
        {
            // The line starts with its two-character type. The fields and filler appended in each
            // case must add up to 72 characters, so that with the six-digit line number the total
            // is 2 + 72 + 6 = 80.
            var lineToWrite = lineType;
            // The type is matched as an exact, case-sensitive string. Every case that reads
            // content first checks it for null and for the exact count its layout reads, so a
            // wrong array fails with an exception before any entry is rendered instead of giving
            // an index error or a shifted line.
            switch (lineType)
            {
                // T0 ignores content entirely, so it may be null or of any length; the data part
                // is 72 blanks.
                case "T0":
                    // Comment line
                    lineToWrite += new string(' ', 72);
                    break;

                // T1 takes a single entry and writes it as the 72-character TEXT field, which on
                // its own fills the data part: 2 + 72 + 6 = 80.
                case "T1":
                    if (content == null)
                        throw new ArgumentNullException("content");
                    // The count has to match exactly: fewer entries are rejected, and so are extra
                    // ones that the layout would never read.
                    if (content.Length != 1)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "T1",
                                content.Length, 1));
                    // TEXT requires a string of at most 72 characters and pads shorter text with
                    // spaces on the right; a non-string entry throws there.
                    lineToWrite += ReturnAsciigaeb90LineElement("TEXT", content[0], null);
                    break;

                // T9 is built like T0: content is not read and the data part is all blanks.
                case "T9":
                    // Comment line
                    lineToWrite += new string(' ', 72);
                    break;

                // Record 00 needs ten entries. With the eight leading blanks the widths add up to
                // 8 + 2 + 1 + 15 + 8 + 3 + 15 + 8 + 9 + 2 + 1 = 72.
                case "00":
                    if (content == null)
                        throw new ArgumentNullException("content");
                    if (content.Length != 10)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "00",
                                content.Length, 10));
                    // 8 free spaces
                    lineToWrite += new string(' ', 8);
                    // DP expects a DataExchangePhase and KURZLANG a bool. The next five entries
                    // are strings, OZMASKE takes an ItemNumberSchema, VERSDTA a string and LOSKZ a
                    // bool; an entry of another type throws in the element renderer.
                    lineToWrite += ReturnAsciigaeb90LineElement("DP", content[0], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("KURZLANG", content[1], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("VERGAG", content[2], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("DVNRAG", content[3], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("BIETERAG", content[4], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("VERGAN", content[5], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("DVNRAN", content[6], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("OZMASKE", content[7], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("VERSDTA", content[8], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSKZ", content[9], null);
                    break;

                // Record 01 reads seven entries: LVBEZ 40, LVDATUM 8, DATANG 8, DATUHR 5, DATZUS
                // 8, two one-character flags and one blank, which gives 40 + 8 + 8 + 5 + 8 + 1 + 1
                // + 1 = 72.
                case "01":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 7)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "01",
                                content.Length, 7));
                    // content[1] to content[4] must be DateTime values or null; DateTime.MinValue
                    // is written as blanks, just like null.
                    lineToWrite += ReturnAsciigaeb90LineElement("LVBEZ", content[0], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LVDATUM", content[1], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("DATANG", content[2], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("DATUHR", content[3], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("DATZUS", content[4], null);
                    // KZPREIS and KZLOHN write "X" for true and a blank for false or null.
                    lineToWrite += ReturnAsciigaeb90LineElement("KZPREIS", content[5], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("KZLOHN", content[6], null);
                    // One free space
                    lineToWrite += new string(' ', 1);
                    break;

                // Records 02, 03 and 04 share one shape: a single 60-character text field followed
                // by 12 blanks, which gives 72.
                case "02":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 1)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "02",
                                content.Length, 1));
                    // PROBEZ throws for text over 60 characters rather than cutting it.
                    lineToWrite += ReturnAsciigaeb90LineElement("PROBEZ", content[0], null);
                    lineToWrite += new string(' ', 12);
                    break;

                // Same layout as record 02, with AGBEZ as the 60-character text.
                case "03":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 1)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "03",
                                content.Length, 1));
                    lineToWrite += ReturnAsciigaeb90LineElement("AGBEZ", content[0], null);
                    lineToWrite += new string(' ', 12);
                    break;

                // Same layout again, with ANBEZ as the text field.
                case "04":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 1)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "04",
                                content.Length, 1));
                    lineToWrite += ReturnAsciigaeb90LineElement("ANBEZ", content[0], null);
                    lineToWrite += new string(' ', 12);
                    break;

                // Record 06 takes six entries: ANZEP, a whole number that must fit in one
                // character, then five 14-character labels and one blank, which gives 1 + 5 × 14 +
                // 1 = 72.
                case "06":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 6)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "06",
                                content.Length, 6));
                    lineToWrite += ReturnAsciigaeb90LineElement("ANZEP", content[0], null);
                    // Unlike most text fields, the five labels here are cut to 14 characters
                    // instead of being rejected when longer.
                    lineToWrite += ReturnAsciigaeb90LineElement("BEZEITAN", content[1], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("BEZEPAN1", content[2], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("BEZEPAN2", content[3], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("BEZEPAN3", content[4], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("BEZEPAN4", content[5], null);
                    // 1 free space
                    lineToWrite += new string(' ', 1);
                    break;

                // Record 07: KOSTENNR 9, LOKALIT 20, LOKALNR 12, DATUM 8 and LBKE 3 make 52, and
                // 20 blanks bring it to 72.
                case "07":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 5)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "07",
                                content.Length, 5));
                    lineToWrite += ReturnAsciigaeb90LineElement("KOSTENNR", content[0], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOKALIT", content[1], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOKALNR", content[2], null);
                    // DATUM takes a DateTime; DateTime.MinValue and null both give eight blanks.
                    lineToWrite += ReturnAsciigaeb90LineElement("DATUM", content[3], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LBKE", content[4], null);
                    // 20 free spaces
                    lineToWrite += new string(' ', 20);
                    break;

                // Record 08: WAEKU 6 and WAEBEZ 50 make 56, plus 16 blanks.
                case "08":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 2)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "08",
                                content.Length, 2));
                    lineToWrite += ReturnAsciigaeb90LineElement("WAEKU", content[0], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("WAEBEZ", content[1], null);
                    // 16 free spaces
                    lineToWrite += new string(' ', 16);
                    break;

                // Record 10: LOSNR, two characters, and LOSBEZ, 40, then 30 blanks.
                case "10":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 2)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "10",
                                content.Length, 2));
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[0], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSBEZ", content[1], null);
                    // 30 free spaces
                    lineToWrite += new string(' ', 30);
                    break;

                // Record 11: OZ 9, LVGRART 1 from a ServSepcGroupType, ZZV 4 from an
                // AlternativeDescriptor and KENNWORT 14, then 44 blanks, which gives 9 + 1 + 4 +
                // 14 + 44 = 72.
                case "11":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 4)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "11",
                                content.Length, 4));
                    lineToWrite += ReturnAsciigaeb90LineElement("OZ", content[0], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LVGRART", content[1], null);
                    // ZZV must render to exactly four characters, otherwise it throws.
                    lineToWrite += ReturnAsciigaeb90LineElement("ZZV", content[2], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("KENNWORT", content[3], null);
                    // 44 free spaces
                    lineToWrite += new string(' ', 44);
                    break;

                // Record 12 holds one 40-character text and 32 blanks.
                case "12":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 1)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "12",
                                content.Length, 1));
                    lineToWrite += ReturnAsciigaeb90LineElement("LVGRBEZ", content[0], null);
                    // 32 free spaces
                    lineToWrite += new string(' ', 32);
                    break;

                // Record 20 reads three entries and puts a fixed blank between TA and TEXTSYST,
                // which gives 1 + 1 + 1 + 17 + 52 = 72.
                case "20":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 3)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "20",
                                content.Length, 3));
                    lineToWrite += ReturnAsciigaeb90LineElement("TA", content[0], null);
                    // 1 free space
                    lineToWrite += new string(' ', 1);
                    // TEXTSYST takes a TextSystemType and writes one character; STLNR is a string
                    // of up to 17 characters.
                    lineToWrite += ReturnAsciigaeb90LineElement("TEXTSYST", content[1], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("STLNR", content[2], null);
                    // 52 free spaces
                    lineToWrite += new string(' ', 52);
                    break;

                // Record 21 maps 19 entries in this exact order. Their widths are 9 + 1 + 1 + 1 +
                // 4 + 1 + 1 + 1 + 1 + 1 + 11 + 4 + 3 + 1 + 1 + 1 + 17 + 1 + 1 = 61, and the 11
                // trailing blanks make 72.
                case "21":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 19)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "21",
                                content.Length, 19));
                    lineToWrite += ReturnAsciigaeb90LineElement("OZ", content[0], null);
                    // POSART1, POSART2 and POSTYP each take their own enum type and write one
                    // letter; a value of another type throws.
                    lineToWrite += ReturnAsciigaeb90LineElement("POSART1", content[1], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("POSART2", content[2], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("POSTYP", content[3], null);
                    // ZZ is written from an AlternativeDescriptor and has to come out as exactly
                    // four characters.
                    lineToWrite += ReturnAsciigaeb90LineElement("ZZ", content[4], null);
                    // EPAUFGL, KZFRMENG, TA, TB and KZBELO take bool values. MENGEMIN takes a
                    // decimal used only for its sign, and MENGE takes the decimal that is written.
                    lineToWrite += ReturnAsciigaeb90LineElement("EPAUFGL", content[5], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("ZUSCHLAG", content[6], null);
                    // WIEVOR takes a PositionRepeatEnum; its None value writes a blank.
                    lineToWrite += ReturnAsciigaeb90LineElement("WIEVOR", content[7], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("KZFRMENG", content[8], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("MENGEMIN", content[9], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("MENGE", content[10], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("EINHEIT", content[11], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("NACHTRKZ", content[12], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("TA", content[13], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("TB", content[14], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("TEXTSYST", content[15], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("STLNR", content[16], null);
                    // POSSTAT writes "R" for true and a blank otherwise.
                    lineToWrite += ReturnAsciigaeb90LineElement("POSSTAT", content[17], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("KZBELO", content[18], null);
                    // 11 free spaces
                    lineToWrite += new string(' ', 11);
                    break;

                // Record 22 reads twelve entries and inserts seven blanks at the spot where record
                // 23 carries AUFABFAK: 9 + 1 + 10 + 1 + 1 + 12 + 1 + 11 + 7 + 1 + 5 + 1 + 12 = 72.
                case "22":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 12)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "22",
                                content.Length, 12));
                    lineToWrite += ReturnAsciigaeb90LineElement("OZ", content[0], null);
                    // VEPMIN, VGBMIN, VFREMEMI, VZUSCHPM and VZUSCHSM each write "-" for a
                    // negative decimal and a blank otherwise. The value fields next to them are
                    // rendered separately from their own entries.
                    lineToWrite += ReturnAsciigaeb90LineElement("VEPMIN", content[1], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("VEP", content[2], null);
                    // VEPZPF, like EPZPF in record 23, must come out of ToLastSignificantDigit as
                    // exactly one character.
                    lineToWrite += ReturnAsciigaeb90LineElement("VEPZPF", content[3], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("VGBMIN", content[4], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("VGB", content[5], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("VFREMEMI", content[6], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("VFREIEME", content[7], null);
                    // These seven blanks stand where record 23 has its seven-character AUFABFAK,
                    // so the following fields sit at the same positions in both records.
                    lineToWrite += new string(' ', 7);
                    lineToWrite += ReturnAsciigaeb90LineElement("VZUSCHPM", content[8], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("VZUSCHP", content[9], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("VZUSCHSM", content[10], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("VZUSCHSU", content[11], null);
                    break;

                // Record 23 mirrors record 22 with AUFABFAK, seven characters, in place of the
                // blank gap; its thirteen entries total 72 without any filler.
                case "23":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 13)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "23",
                                content.Length, 13));
                    lineToWrite += ReturnAsciigaeb90LineElement("OZ", content[0], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("EPMIN", content[1], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("EP", content[2], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("EPZPF", content[3], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("GBMIN", content[4], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("GB", content[5], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("FREMEMIN", content[6], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("FREIEMEN", content[7], null);
                    // AUFABFAK takes a decimal with six decimal places in seven characters.
                    lineToWrite += ReturnAsciigaeb90LineElement("AUFABFAK", content[8], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("ZUSCHPRM", content[9], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("ZUSCHPR", content[10], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("ZUSCHSUM", content[11], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("ZUSCHSU", content[12], null);
                    break;

                // Record 24 reads nine entries: UB 2, MENGEMIN 1, UBMENGE 11, EINHEIT 4, three
                // one-character fields, STLNR 17 and KZFRMENG 1, which gives 39, plus 33 blanks.
                case "24":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 9)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "24",
                                content.Length, 9));
                    lineToWrite += ReturnAsciigaeb90LineElement("UB", content[0], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("MENGEMIN", content[1], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("UBMENGE", content[2], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("EINHEIT", content[3], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("TA", content[4], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("TB", content[5], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("TEXTSYST", content[6], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("STLNR", content[7], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("KZFRMENG", content[8], null);
                    // 33 free spaces
                    lineToWrite += new string(' ', 33);
                    break;

                // Record 25 needs no filler: KURZTEXT 70 plus KNR 2 fill all 72 characters.
                case "25":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 2)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "25",
                                content.Length, 2));
                    lineToWrite += ReturnAsciigaeb90LineElement("KURZTEXT", content[0], null);
                    // KNR is the one text field padded on the left with zeros, so "5" is written
                    // as "05".
                    lineToWrite += ReturnAsciigaeb90LineElement("KNR", content[1], null);
                    break;

                // Record 26: KNR 2, TEKZ 1 and LANGTEXT 55 make 58, plus 14 blanks.
                case "26":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 3)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "26",
                                content.Length, 3));
                    lineToWrite += ReturnAsciigaeb90LineElement("KNR", content[0], null);
                    // TEKZ takes a LongTextAdditionTypes value; None writes a blank.
                    lineToWrite += ReturnAsciigaeb90LineElement("TEKZ", content[1], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LANGTEXT", content[2], null);
                    // 14 free spaces
                    lineToWrite += new string(' ', 14);
                    break;

                // Record 27 reuses the record 07 fields with MENGEMIN and TEILMENG inserted after
                // LOKALIT: 9 + 20 + 1 + 11 + 12 + 8 + 3 + 8 blanks = 72.
                case "27":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 7)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "27",
                                content.Length, 7));
                    lineToWrite += ReturnAsciigaeb90LineElement("KOSTENNR", content[0], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOKALIT", content[1], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("MENGEMIN", content[2], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("TEILMENG", content[3], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOKALNR", content[4], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("DATUM", content[5], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LBKE", content[6], null);
                    // 8 free spaces
                    lineToWrite += new string(' ', 8);
                    break;

                // Record 28: KURZAN 55, OZ 9, AUSNR 4 and four blanks.
                case "28":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 3)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "28",
                                content.Length, 3));
                    lineToWrite += ReturnAsciigaeb90LineElement("KURZAN", content[0], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("OZ", content[1], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("AUSNR", content[2], null);
                    // 4 free spaces
                    lineToWrite += new string(' ', 4);
                    break;

                // Record 30 is the only layout that passes serializationOptions on, and ZEITANS
                // and the four EPANTEL fields are the only ones that read it, to decide how
                // negative values are written; 5 × 10 + 22 blanks = 72.
                case "30":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 5)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "30",
                                content.Length, 5));
                    // When serializationOptions is null, which is the default, negatives in these
                    // fields keep their padded serialized text.
                    lineToWrite += ReturnAsciigaeb90LineElement("ZEITANS", content[0], serializationOptions);
                    lineToWrite += ReturnAsciigaeb90LineElement("EPANTEL1", content[1], serializationOptions);
                    lineToWrite += ReturnAsciigaeb90LineElement("EPANTEL2", content[2], serializationOptions);
                    lineToWrite += ReturnAsciigaeb90LineElement("EPANTEL3", content[3], serializationOptions);
                    lineToWrite += ReturnAsciigaeb90LineElement("EPANTEL4", content[4], serializationOptions);
                    // 22 free spaces
                    lineToWrite += new string(' ', 22);
                    break;

                // Record 31 carries only OZ, nine characters, and 63 blanks.
                case "31":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 1)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "31",
                                content.Length, 1));
                    lineToWrite += ReturnAsciigaeb90LineElement("OZ", content[0], null);
                    // 63 free spaces
                    lineToWrite += new string(' ', 63);
                    break;

                // Record 32: OZ 9, SUMMIN 1, SUMME 12, AUFABFAK 7, AUFABDMM 1, AUFABDM 12,
                // PAUSCHMI 1 and PAUSCH 12 make 55, plus 17 blanks.
                case "32":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 8)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "32",
                                content.Length, 8));
                    lineToWrite += ReturnAsciigaeb90LineElement("OZ", content[0], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("SUMMIN", content[1], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("SUMME", content[2], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("AUFABFAK", content[3], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("AUFABDMM", content[4], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("AUFABDM", content[5], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("PAUSCHMI", content[6], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("PAUSCH", content[7], null);
                    // 17 free spaces
                    lineToWrite += new string(' ', 17);
                    break;

                // Records 33 and 34 share one eleven-entry sequence and differ only in the first,
                // second and fifth field names. The widths are 2 + 12 + 7 + 4 + 12 + 1 + 12 + 1 +
                // 12 + 4 + 2 = 69, plus three blanks.
                case "33":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 11)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "33",
                                content.Length, 11));
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[0], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSUMME", content[1], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("AUFABFAK", content[2], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("UST", content[3], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("ANGLOS", content[4], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("AUFABDMM", content[5], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("AUFABDM", content[6], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("PAUSCHMI", content[7], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("PAUSCH", content[8], null);
                    // SKONTO allows only four characters at two decimal places, and ZAFRIST two
                    // characters for a whole number.
                    lineToWrite += ReturnAsciigaeb90LineElement("SKONTO", content[9], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("ZAFRIST", content[10], null);
                    // 3 free spaces
                    lineToWrite += new string(' ', 3);
                    break;

                // Same widths as record 33, with LOSGRNR, LOSGRSUM and ANGGRLOS in place of LOSNR,
                // LOSUMME and ANGLOS.
                case "34":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 11)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "34",
                                content.Length, 11));
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSGRNR", content[0], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSGRSUM", content[1], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("AUFABFAK", content[2], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("UST", content[3], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("ANGGRLOS", content[4], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("AUFABDMM", content[5], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("AUFABDM", content[6], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("PAUSCHMI", content[7], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("PAUSCH", content[8], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("SKONTO", content[9], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("ZAFRIST", content[10], null);
                    // 3 free spaces
                    lineToWrite += new string(' ', 3);
                    break;

                // Record 35 takes 36 entries: one LOSGRNR followed by 35 LOSNR fields, each two
                // characters wide, so 36 × 2 = 72 with no filler. Every entry must be a string of
                // at most two characters, or null.
                case "35":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 36)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "35",
                                content.Length, 36));
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSGRNR", content[0], null);
                    // LOSNR pads on the right with spaces, so "7" becomes "7 " and null becomes
                    // two blanks.
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[1], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[2], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[3], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[4], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[5], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[6], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[7], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[8], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[9], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[10], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[11], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[12], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[13], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[14], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[15], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[16], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[17], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[18], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[19], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[20], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[21], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[22], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[23], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[24], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[25], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[26], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[27], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[28], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[29], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[30], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[31], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[32], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[33], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[34], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[35], null);
                    break;

                // Record 41: AUSNR 4 and AUSBEZ 55 make 59, plus 13 blanks.
                case "41":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 2)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "41",
                                content.Length, 2));
                    lineToWrite += ReturnAsciigaeb90LineElement("AUSNR", content[0], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("AUSBEZ", content[1], null);
                    // 13 free spaces
                    lineToWrite += new string(' ', 13);
                    break;

                // Record 42 carries the TA, TB, TEXTSYST and STLNR fields of record 20 without its
                // inner blank, so its filler is the same 52: 1 + 1 + 1 + 17 + 52 = 72.
                case "42":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 4)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "42",
                                content.Length, 4));
                    lineToWrite += ReturnAsciigaeb90LineElement("TA", content[0], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("TB", content[1], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("TEXTSYST", content[2], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("STLNR", content[3], null);
                    // 52 free spaces
                    lineToWrite += new string(' ', 52);
                    break;

                // Record 45: OZ 9, LOSNR 2, LOSGRNR 2, FILOAEND 3, AENDSATZ 4 and AUFLOHN 12 make
                // 32, plus 40 blanks.
                case "45":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 6)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "45",
                                content.Length, 6));
                    lineToWrite += ReturnAsciigaeb90LineElement("OZ", content[0], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSNR", content[1], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("LOSGRNR", content[2], null);
                    // FILOAEND takes a whole-number decimal in three characters, and AENDSATZ a
                    // decimal with three decimal places in four.
                    lineToWrite += ReturnAsciigaeb90LineElement("FILOAEND", content[3], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("AENDSATZ", content[4], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("AUFLOHN", content[5], null);
                    // 40 free spaces
                    lineToWrite += new string(' ', 40);
                    break;

                // Record 46: one 55-character text and 17 blanks.
                case "46":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 1)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "46",
                                content.Length, 1));
                    lineToWrite += ReturnAsciigaeb90LineElement("LAENTEXT", content[0], null);
                    // 17 free spaces
                    lineToWrite += new string(' ', 17);
                    break;

                // Record 47: FILOAEND 3, AENDSATZ 4 and three 12-character amounts make 43, plus
                // 29 blanks.
                case "47":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 5)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "47",
                                content.Length, 5));
                    lineToWrite += ReturnAsciigaeb90LineElement("FILOAEND", content[0], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("AENDSATZ", content[1], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("AUFLOHN", content[2], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("SEBETEIL", content[3], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("ERSTLOHN", content[4], null);
                    // 29 free spaces
                    lineToWrite += new string(' ', 29);
                    break;

                // Record 99 takes eleven entries that fill exactly 72 characters: 12 + 7 + 4 + 12
                // + 1 + 12 + 1 + 12 + 4 + 2 + 5.
                case "99":
                    if (content == null)
                        throw new ArgumentNullException();
                    if (content.Length != 11)
                        throw new ArgumentOutOfRangeException(
                            String.Format(Resources.Write_UtilityClass_ContentArrayForLineTypeTooLong, "99",
                                content.Length, 11));
                    lineToWrite += ReturnAsciigaeb90LineElement("LVSUMME", content[0], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("AUFABFAK", content[1], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("UST", content[2], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("ANGEBOTS", content[3], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("AUFABDMM", content[4], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("AUFABDM", content[5], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("PAUSCHMI", content[6], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("PAUSCH", content[7], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("SKONTO", content[8], null);
                    lineToWrite += ReturnAsciigaeb90LineElement("ZAFRIST", content[9], null);
                    // ANZTEIL is a whole number in five characters.
                    lineToWrite += ReturnAsciigaeb90LineElement("ANZTEIL", content[10], null);
                    break;

                // Any other type code throws, so a layout has to be added as a new case here
                // before its lines can be written.
                default:
                    throw new ArgumentException(
                        string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90Line_Wrong_line_type_given_for_GAEB90,
                            lineType));
            }
            // Appended last, so the number always occupies characters 75 to 80; values outside 1
            // to 999999 come out as six zeros.
            lineToWrite += LineNumberToString(lineNumber);
            // Because over-long content is rejected field by field earlier, a length other than 80
            // here comes from a width or filler count inside this class rather than from the
            // caller's data. Any change to a field width has to be balanced by the filler of every
            // layout that uses that field.
            if (lineToWrite.Length != 80)
                throw new InvalidOperationException(Resources.Write_UtilityClass_ReturnASCIIGAEB90Line_Could_not_create_line_result_is_not_80_characters_long_Internal_error);
            return
                lineToWrite;
        }

        /// <summary>
        /// Creates a string as needed in GAEB 90 (will write nothing but the right number of spaces if input is <see langword="null"/>)
        /// </summary>
        /// <param name="gaeb90LineDataElement"></param>
        /// <param name="content"></param>
        /// <param name="serializationOptions"></param>
        /// <returns></returns>
        public static string ReturnAsciigaeb90LineElement(string gaeb90LineDataElement, object content, GaebSerializationOptions serializationOptions = null)
        {
            // Every branch either returns text of exactly its field width or throws. Null content
            // always becomes blanks of that width, and a value of the wrong runtime type raises an
            // ArgumentException that names the field. Field names are matched as exact strings.
            switch (gaeb90LineDataElement)
            {
                // Uses three decimal places in a four-character field. The serialized text must
                // have at most four characters; shorter text gains leading zeros, so a
                // three-character result gets one '0' in front.
                case "AENDSATZ":
                    // Decimal
                    if (content == null)
                        return new string(' ', 4);
                    // Only a boxed decimal passes; an int or double of the same value fails this
                    // test and reaches the type exception below rather than being converted.
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 3);
                        // A result that is too long throws instead of being cut, so a value that
                        // does not fit can never shift the columns after it.
                        if (decimalString.Length > 4)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "AENDSATZ"));
                        // PadLeft only adds characters, so after the length check above the result
                        // is exactly four characters.
                        return
                            decimalString.PadLeft(4, '0');
                    }
                    // Reached for any non-null content that is not a decimal.
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "AENDSATZ"));

                // Two decimal places in 12 characters, zero-filled on the left; serialized text
                // longer than 12 throws rather than being cut.
                case "ANGEBOTS":
                    // Decimal
                    if (content == null)
                        return new string(' ', 12);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 2);
                        if (decimalString.Length > 12)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "ANGEBOTS"));
                        return
                            decimalString.PadLeft(12, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "ANGEBOTS"));

                // Same rendering as ANGEBOTS: two decimal places padded to 12, used in record 34.
                case "ANGGRLOS":
                    // Decimal
                    if (content == null)
                        return new string(' ', 12);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 2);
                        if (decimalString.Length > 12)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "ANGGRLOS"));
                        return
                            decimalString.PadLeft(12, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "ANGGRLOS"));

                // Same twelve-character, two-decimal rendering, used in record 33.
                case "ANGLOS":
                    // Decimal
                    if (content == null)
                        return new string(' ', 12);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 2);
                        if (decimalString.Length > 12)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "ANGLOS"));
                        return
                            decimalString.PadLeft(12, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "ANGLOS"));

                // No decimal places and only a single character, so only a value whose serialized
                // text is one character passes; a wider result throws.
                case "ANZEP":
                    // Decimal
                    if (content == null)
                        return new string(' ', 1);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 0);
                        if (decimalString.Length > 1)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "ANZEP"));
                        return
                            decimalString.PadLeft(1, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "ANZEP"));

                // Whole number in five characters, used at the end of record 99; a three-character
                // result gains two leading zeros.
                case "ANZTEIL":
                    // Decimal
                    if (content == null)
                        return new string(' ', 5);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 0);
                        if (decimalString.Length > 5)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "ANZTEIL"));
                        return
                            decimalString.PadLeft(5, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "ANZTEIL"));

                // Two decimal places in 12 characters. Records 32, 33, 34 and 99 place the
                // one-character AUFABDMM marker directly before it.
                case "AUFABDM":
                    // Decimal
                    if (content == null)
                        return new string(' ', 12);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 2);
                        if (decimalString.Length > 12)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "AUFABDM"));
                        return
                            decimalString.PadLeft(12, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "AUFABDM"));

                // Six decimal places in only seven characters, so the serialized factor must stay
                // short. It appears in records 23, 32, 33, 34 and 99.
                case "AUFABFAK":
                    // Decimal
                    if (content == null)
                        return new string(' ', 7);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 6);
                        if (decimalString.Length > 7)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "AUFABFAK"));
                        return
                            decimalString.PadLeft(7, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "AUFABFAK"));

                // Two decimal places in 12 characters, used in records 45 and 47.
                case "AUFLOHN":
                    // Decimal
                    if (content == null)
                        return new string(' ', 12);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 2);
                        if (decimalString.Length > 12)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "AUFLOHN"));
                        return
                            decimalString.PadLeft(12, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "AUFLOHN"));

                // Rendered like the other ten-character decimals, but after padding a negative
                // value can be rewritten by SwitchNumericalValueToNegativeInPlace, which keeps the
                // width at 10.
                case "EPANTEL1":
                    // Decimal
                    if (content == null)
                        return new string(' ', 10);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 2);
                        if (decimalString.Length > 10)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "EPANTEL1"));
                        var gaeb90String = decimalString.PadLeft(10, '0');
                        // The sign rewrite happens only when options are passed and
                        // Gaeb90StrictNumericalPriceComponents is false. With null options, or
                        // with the strict setting on, a negative value keeps the padded serialized
                        // text unchanged; zero and positive values are never rewritten.
                        if (valueToWrite < 0 && serializationOptions != null &&
                            !serializationOptions.Gaeb90StrictNumericalPriceComponents)
                            gaeb90String = SwitchNumericalValueToNegativeInPlace(gaeb90String);
                        return gaeb90String;
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "EPANTEL1"));

                // Same as EPANTEL1, including the optional sign rewrite; only the field name used
                // in exception messages differs.
                case "EPANTEL2":
                    if (content == null)
                        return new string(' ', 10);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 2);
                        if (decimalString.Length > 10)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "EPANTEL2"));
                        var gaeb90String = decimalString.PadLeft(10, '0');
                        // The test uses the original decimal, not the text, so the sign decision
                        // does not depend on how the serialized text marks negatives.
                        if (valueToWrite < 0 && serializationOptions != null &&
                            !serializationOptions.Gaeb90StrictNumericalPriceComponents)
                            gaeb90String = SwitchNumericalValueToNegativeInPlace(gaeb90String);
                        return gaeb90String;
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "EPANTEL2"));

                // Same ten-character rendering and optional sign rewrite as EPANTEL1.
                case "EPANTEL3":
                    // Decimal
                    if (content == null)
                        return new string(' ', 10);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 2);
                        if (decimalString.Length > 10)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "EPANTEL3"));
                        var gaeb90String = decimalString.PadLeft(10, '0');
                        if (valueToWrite < 0 && serializationOptions != null &&
                            !serializationOptions.Gaeb90StrictNumericalPriceComponents)
                            gaeb90String = SwitchNumericalValueToNegativeInPlace(gaeb90String);
                        return gaeb90String;
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "EPANTEL3"));

                // The last of the four EPANTEL fields of record 30; it follows the same rules as
                // EPANTEL1.
                case "EPANTEL4":
                    // Decimal
                    if (content == null)
                        return new string(' ', 10);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 2);
                        if (decimalString.Length > 10)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "EPANTEL4"));
                        var gaeb90String = decimalString.PadLeft(10, '0');
                        if (valueToWrite < 0 && serializationOptions != null &&
                            !serializationOptions.Gaeb90StrictNumericalPriceComponents)
                            gaeb90String = SwitchNumericalValueToNegativeInPlace(gaeb90String);
                        return gaeb90String;
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "EPANTEL4"));

                // Two decimal places in 12 characters; it is the last amount in record 47.
                case "ERSTLOHN":
                    // Decimal
                    if (content == null)
                        return new string(' ', 12);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 2);
                        if (decimalString.Length > 12)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "ERSTLOHN"));
                        return
                            decimalString.PadLeft(12, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "ERSTLOHN"));

                // Whole number in three characters, zero-filled, used in records 45 and 47.
                case "FILOAEND":
                    // Decimal
                    if (content == null)
                        return new string(' ', 3);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 0);
                        if (decimalString.Length > 3)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "FILOAEND"));
                        return
                            decimalString.PadLeft(3, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "FILOAEND"));

                // Three decimal places in 11 characters, the same rendering as MENGE, TEILMENG,
                // UBMENGE and VFREIEME.
                case "FREIEMEN":
                    // Decimal
                    if (content == null)
                        return new string(' ', 11);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 3);
                        if (decimalString.Length > 11)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "FREIEMEN"));
                        return
                            decimalString.PadLeft(11, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "FREIEMEN"));

                // Two decimal places in 12 characters; in record 23 the GBMIN marker comes right
                // before it.
                case "GB":
                    // Decimal
                    if (content == null)
                        return new string(' ', 12);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 2);
                        if (decimalString.Length > 12)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "GB"));
                        return
                            decimalString.PadLeft(12, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "GB"));

                // Twelve characters at two decimal places, used only in record 34.
                case "LOSGRSUM":
                    // Decimal
                    if (content == null)
                        return new string(' ', 12);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 2);
                        if (decimalString.Length > 12)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "LOSGRSUM"));
                        return
                            decimalString.PadLeft(12, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "LOSGRSUM"));

                // Twelve characters at two decimal places, used only in record 33.
                case "LOSUMME":
                    // Decimal
                    if (content == null)
                        return new string(' ', 12);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 2);
                        if (decimalString.Length > 12)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "LOSUMME"));
                        return
                            decimalString.PadLeft(12, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "LOSUMME"));

                // Twelve characters at two decimal places, the first field of record 99.
                case "LVSUMME":
                    // Decimal
                    if (content == null)
                        return new string(' ', 12);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 2);
                        if (decimalString.Length > 12)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "LVSUMME"));
                        return
                            decimalString.PadLeft(12, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "LVSUMME"));

                // Three decimal places in 11 characters; record 21 puts the MENGEMIN marker
                // directly before it.
                case "MENGE":
                    // Decimal
                    if (content == null)
                        return new string(' ', 11);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 3);
                        if (decimalString.Length > 11)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "MENGE"));
                        return
                            decimalString.PadLeft(11, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "MENGE"));

                // Twelve characters at two decimal places; records 32, 33, 34 and 99 put the
                // PAUSCHMI marker directly before it.
                case "PAUSCH":
                    // Decimal
                    if (content == null)
                        return new string(' ', 12);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 2);
                        if (decimalString.Length > 12)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "PAUSCH"));
                        return
                            decimalString.PadLeft(12, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "PAUSCH"));

                // Whole number in six characters, zero-filled; a four-character result gains two
                // leading zeros.
                case "SATZNR":
                    // Decimal
                    if (content == null)
                        return new string(' ', 6);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 0);
                        if (decimalString.Length > 6)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "SATZNR"));
                        return
                            decimalString.PadLeft(6, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "SATZNR"));

                // Twelve characters at two decimal places, used in record 47.
                case "SEBETEIL":
                    // Decimal
                    if (content == null)
                        return new string(' ', 12);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 2);
                        if (decimalString.Length > 12)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "SEBETEIL"));
                        return
                            decimalString.PadLeft(12, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "SEBETEIL"));

                // Two decimal places in only four characters, so the serialized text must stay
                // within four characters or the call throws.
                case "SKONTO":
                    // Decimal
                    if (content == null)
                        return new string(' ', 4);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 2);
                        if (decimalString.Length > 4)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "SKONTO"));
                        return
                            decimalString.PadLeft(4, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "SKONTO"));

                // Twelve characters at two decimal places; record 32 puts the SUMMIN marker before
                // it.
                case "SUMME":
                    // Decimal
                    if (content == null)
                        return new string(' ', 12);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 2);
                        if (decimalString.Length > 12)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "SUMME"));
                        return
                            decimalString.PadLeft(12, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "SUMME"));

                // Three decimal places in 11 characters; record 27 puts the MENGEMIN marker before
                // it.
                case "TEILMENG":
                    // Decimal
                    if (content == null)
                        return new string(' ', 11);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 3);
                        if (decimalString.Length > 11)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "TEILMENG"));
                        return
                            decimalString.PadLeft(11, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "TEILMENG"));

                // Three decimal places in 11 characters, used in record 24 after its MENGEMIN
                // marker.
                case "UBMENGE":
                    // Decimal
                    if (content == null)
                        return new string(' ', 11);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 3);
                        if (decimalString.Length > 11)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "UBMENGE"));
                        return
                            decimalString.PadLeft(11, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "UBMENGE"));

                // Two decimal places in four characters, used in records 33, 34 and 99.
                case "UST":
                    // Decimal
                    if (content == null)
                        return new string(' ', 4);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 2);
                        if (decimalString.Length > 4)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "UST"));
                        return
                            decimalString.PadLeft(4, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "UST"));

                // Three decimal places in 11 characters, the record 22 counterpart of FREIEMEN.
                case "VFREIEME":
                    // Decimal
                    if (content == null)
                        return new string(' ', 11);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 3);
                        if (decimalString.Length > 11)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "VFREIEME"));
                        return
                            decimalString.PadLeft(11, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "VFREIEME"));

                // Twelve characters at two decimal places, the record 22 counterpart of GB.
                case "VGB":
                    // Decimal
                    if (content == null)
                        return new string(' ', 12);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 2);
                        if (decimalString.Length > 12)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "VGB"));
                        return
                            decimalString.PadLeft(12, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "VGB"));

                // Two decimal places in five characters, rendered like ZUSCHPR in record 23.
                case "VZUSCHP":
                    // Decimal
                    if (content == null)
                        return new string(' ', 5);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 2);
                        if (decimalString.Length > 5)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "VZUSCHP"));
                        return
                            decimalString.PadLeft(5, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "VZUSCHP"));

                // Twelve characters at two decimal places, the record 22 counterpart of ZUSCHSU.
                case "VZUSCHSU":
                    // Decimal
                    if (content == null)
                        return new string(' ', 12);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 2);
                        if (decimalString.Length > 12)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "VZUSCHSU"));
                        return
                            decimalString.PadLeft(12, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "VZUSCHSU"));

                // Whole number in two characters; anything whose text needs three or more
                // characters throws.
                case "ZAFRIST":
                    // Decimal
                    if (content == null)
                        return new string(' ', 2);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 0);
                        if (decimalString.Length > 2)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "ZAFRIST"));
                        return
                            decimalString.PadLeft(2, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "ZAFRIST"));

                // Four decimal places in ten characters, the only decimal field with four.
                // Negative values follow the same optional sign rewrite as the EPANTEL fields.
                case "ZEITANS":
                    // Decimal
                    if (content == null)
                        return new string(' ', 10);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 4);
                        if (decimalString.Length > 10)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "ZEITANS"));
                        var gaeb90String = decimalString.PadLeft(10, '0');
                        if (valueToWrite < 0 && serializationOptions != null &&
                            !serializationOptions.Gaeb90StrictNumericalPriceComponents)
                            gaeb90String = SwitchNumericalValueToNegativeInPlace(gaeb90String);
                        return gaeb90String;
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "ZEITANS"));

                // Two decimal places in five characters, used in record 23 after the ZUSCHPRM
                // marker.
                case "ZUSCHPR":
                    // Decimal
                    if (content == null)
                        return new string(' ', 5);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 2);
                        if (decimalString.Length > 5)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "ZUSCHPR"));
                        return
                            decimalString.PadLeft(5, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "ZUSCHPR"));

                // Twelve characters at two decimal places, the last field of record 23.
                case "ZUSCHSU":
                    // Decimal
                    if (content == null)
                        return new string(' ', 12);
                    if (content is decimal)
                    {
                        decimal valueToWrite = (decimal)content;
                        string decimalString = NumericalToString(valueToWrite, 2);
                        if (decimalString.Length > 12)
                            throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Value_too_big_for_data_field_for_GAEB90_line_data_element, "ZUSCHSU"));
                        return
                            decimalString.PadLeft(12, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "ZUSCHSU"));

                // Negative marker
                case "AUFABDMM":
                    // A boxed decimal also matches the decimal? test, so any decimal passes. Only
                    // a value below zero gives "-"; zero and positive values give a blank, so
                    // -0.01m yields "-" and 0m yields " ".
                    if (content == null)
                        return new string(' ', 1);
                    if (content is decimal?)
                    {
                        decimal? temporaryNullableValue = (decimal?)content;
                        return temporaryNullableValue < 0 ? "-" : new string(' ', 1);
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "AUFABDMM"));

                // Same one-character sign rule as AUFABDMM: "-" below zero, a blank otherwise.
                case "EPMIN":
                    if (content == null)
                        return new string(' ', 1);
                    if (content is decimal?)
                    {
                        decimal? temporaryNullableValue = (decimal?)content;
                        return temporaryNullableValue < 0 ? "-" : new string(' ', 1);
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "EPMIN"));

                // Sign marker with the same rule, placed before FREIEMEN in record 23.
                case "FREMEMIN":
                    if (content == null)
                        return new string(' ', 1);
                    if (content is decimal?)
                    {
                        decimal? temporaryNullableValue = (decimal?)content;
                        return temporaryNullableValue < 0 ? "-" : new string(' ', 1);
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "FREMEMIN"));

                // Sign marker with the same rule, placed before GB in record 23.
                case "GBMIN":
                    if (content == null)
                        return new string(' ', 1);
                    if (content is decimal?)
                    {
                        decimal? temporaryNullableValue = (decimal?)content;
                        return temporaryNullableValue < 0 ? "-" : new string(' ', 1);
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "GBMIN"));

                // Sign marker shared by records 21, 24 and 27; a decimal below zero gives "-".
                case "MENGEMIN":
                    if (content == null)
                        return new string(' ', 1);
                    if (content is decimal?)
                    {
                        decimal? temporaryNullableValue = (decimal?)content;
                        return temporaryNullableValue < 0 ? "-" : new string(' ', 1);
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "MENGEMIN"));

                // Sign marker placed before PAUSCH in records 32, 33, 34 and 99.
                case "PAUSCHMI":
                    if (content == null)
                        return new string(' ', 1);
                    if (content is decimal?)
                    {
                        decimal? temporaryNullableValue = (decimal?)content;
                        return temporaryNullableValue < 0 ? "-" : new string(' ', 1);
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "PAUSCHMI"));

                // Sign marker placed before SUMME in record 32.
                case "SUMMIN":
                    if (content == null)
                        return new string(' ', 1);
                    if (content is decimal?)
                    {
                        decimal? temporaryNullableValue = (decimal?)content;
                        return temporaryNullableValue < 0 ? "-" : new string(' ', 1);
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "SUMMIN"));

                // Sign marker placed before VEP in record 22.
                case "VEPMIN":
                    if (content == null)
                        return new string(' ', 1);
                    if (content is decimal?)
                    {
                        decimal? temporaryNullableValue = (decimal?)content;
                        return temporaryNullableValue < 0 ? "-" : new string(' ', 1);
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "VEPMIN"));

                // Sign marker placed before VFREIEME in record 22.
                case "VFREMEMI":
                    if (content == null)
                        return new string(' ', 1);
                    if (content is decimal?)
                    {
                        decimal? temporaryNullableValue = (decimal?)content;
                        return temporaryNullableValue < 0 ? "-" : new string(' ', 1);
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "VFREMEMI"));

                // Sign marker placed before VGB in record 22.
                case "VGBMIN":
                    if (content == null)
                        return new string(' ', 1);
                    if (content is decimal?)
                    {
                        decimal? temporaryNullableValue = (decimal?)content;
                        return temporaryNullableValue < 0 ? "-" : new string(' ', 1);
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "VGBMIN"));

                // Sign marker placed before VZUSCHP in record 22.
                case "VZUSCHPM":
                    if (content == null)
                        return new string(' ', 1);
                    if (content is decimal?)
                    {
                        decimal? temporaryNullableValue = (decimal?)content;
                        return temporaryNullableValue < 0 ? "-" : new string(' ', 1);
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "VZUSCHPM"));

                // Sign marker placed before VZUSCHSU in record 22.
                case "VZUSCHSM":
                    if (content == null)
                        return new string(' ', 1);
                    if (content is decimal?)
                    {
                        decimal? temporaryNullableValue = (decimal?)content;
                        return temporaryNullableValue < 0 ? "-" : new string(' ', 1);
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "VZUSCHSM"));

                // Sign marker placed before ZUSCHPR in record 23.
                case "ZUSCHPRM":
                    if (content == null)
                        return new string(' ', 1);
                    if (content is decimal?)
                    {
                        decimal? temporaryNullableValue = (decimal?)content;
                        return temporaryNullableValue < 0 ? "-" : new string(' ', 1);
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "ZUSCHPRM"));

                // Sign marker placed before ZUSCHSU in record 23.
                case "ZUSCHSUM":
                    if (content == null)
                        return new string(' ', 1);
                    if (content is decimal?)
                    {
                        decimal? temporaryNullableValue = (decimal?)content;
                        return temporaryNullableValue < 0 ? "-" : new string(' ', 1);
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "ZUSCHSUM"));

                // Date
                case "DATANG":
                    // Same dd.mm.yy rendering as DATUM, DATZUS and LVDATUM below.
                    // DateTime.MinValue is treated as no date and written as eight blanks, the
                    // same as null.
                    if (content == null)
                        return new string(' ', 8);
                    if (content is DateTime)
                    {
                        var tempDateTime = (DateTime)content;
                        if (tempDateTime == DateTime.MinValue)
                            return new string(' ', 8);
                        var result = "";
                        // Day and month get a leading zero below 10, so 5 March becomes "05.03.".
                        if (tempDateTime.Day < 10)
                            result = "0" + tempDateTime.Day + ".";
                        else
                            result = tempDateTime.Day + ".";
                        if (tempDateTime.Month < 10)
                            result += "0" + tempDateTime.Month + ".";
                        else
                            result += tempDateTime.Month + ".";
                        // Only the last two year digits are kept, so 2009 gives "09"; years 1 to 9
                        // get a leading zero. Every path therefore yields exactly eight
                        // characters.
                        if (tempDateTime.Year < 10)
                            result += "0" + tempDateTime.Year;
                        else
                            result += tempDateTime.Year.ToString()
                                .Substring(tempDateTime.Year.ToString().Length - 2);
                        return result;
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "DATANG"));

                // The time of day is ignored; only day, month and the last two year digits are
                // written.
                case "DATUM":
                    // Date
                    // Returns "dd.mm.yy"
                    // 23.03.09
                    if (content == null)
                        return new string(' ', 8);
                    if (content is DateTime)
                    {
                        var tempDateTime = (DateTime)content;
                        if (tempDateTime == DateTime.MinValue)
                            return new string(' ', 8);
                        var result = "";
                        if (tempDateTime.Day < 10)
                            result = "0" + tempDateTime.Day + ".";
                        else
                            result = tempDateTime.Day + ".";
                        if (tempDateTime.Month < 10)
                            result += "0" + tempDateTime.Month + ".";
                        else
                            result += tempDateTime.Month + ".";
                        // Years from 10 to 99 have two digits, and the Substring keeps them whole.
                        if (tempDateTime.Year < 10)
                            result += "0" + tempDateTime.Year;
                        else
                            result += tempDateTime.Year.ToString()
                                .Substring(tempDateTime.Year.ToString().Length - 2);
                        return result;
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "DATUM"));

                // Same eight-character date rendering, used in record 01.
                case "DATZUS":
                    // Date
                    // Returns "dd.mm.yy"
                    // 23.03.09
                    if (content == null)
                        return new string(' ', 8);
                    if (content is DateTime)
                    {
                        var tempDateTime = (DateTime)content;
                        if (tempDateTime == DateTime.MinValue)
                            return new string(' ', 8);
                        var result = "";
                        if (tempDateTime.Day < 10)
                            result = "0" + tempDateTime.Day + ".";
                        else
                            result = tempDateTime.Day + ".";
                        if (tempDateTime.Month < 10)
                            result += "0" + tempDateTime.Month + ".";
                        else
                            result += tempDateTime.Month + ".";
                        if (tempDateTime.Year < 10)
                            result += "0" + tempDateTime.Year;
                        else
                            result += tempDateTime.Year.ToString()
                                .Substring(tempDateTime.Year.ToString().Length - 2);
                        return result;
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "DATZUS"));

                // Same eight-character date rendering, used as the first date in record 01.
                case "LVDATUM":
                    // Date
                    // Returns "dd.mm.yy"
                    // 23.03.09
                    if (content == null)
                        return new string(' ', 8);
                    if (content is DateTime)
                    {
                        var tempDateTime = (DateTime)content;
                        if (tempDateTime == DateTime.MinValue)
                            return new string(' ', 8);
                        var result = "";
                        if (tempDateTime.Day < 10)
                            result = "0" + tempDateTime.Day + ".";
                        else
                            result = tempDateTime.Day + ".";
                        if (tempDateTime.Month < 10)
                            result += "0" + tempDateTime.Month + ".";
                        else
                            result += tempDateTime.Month + ".";
                        if (tempDateTime.Year < 10)
                            result += "0" + tempDateTime.Year;
                        else
                            result += tempDateTime.Year.ToString()
                                .Substring(tempDateTime.Year.ToString().Length - 2);
                        return result;
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "LVDATUM"));

                // String type
                case "AGBEZ":
                    // A non-string object, such as a number, fails the as-cast and reaches the
                    // type exception instead of being converted with ToString.
                    if (content == null)
                        return new string(' ', 60);
                    var tempStringAGBEZ = content as string;
                    if (tempStringAGBEZ != null)
                    {
                        var stringToWrite = tempStringAGBEZ;
                        // Text over 60 characters throws; shorter text is padded with spaces on
                        // the right, so an empty string gives 60 blanks, the same as null.
                        if (stringToWrite.Length > 60)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "AGBEZ"));
                        return
                            stringToWrite.PadRight(60, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "AGBEZ"));

                // Sixty characters, padded on the right, with the same overflow rule as AGBEZ.
                case "ANBEZ":
                    if (content == null)
                        return new string(' ', 60);
                    var tempStringANBEZ = content as string;
                    if (tempStringANBEZ != null)
                    {
                        var stringToWrite = tempStringANBEZ;
                        if (stringToWrite.Length > 60)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "ANBEZ"));
                        return
                            stringToWrite.PadRight(60, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "ANBEZ"));

                // Four characters, padded on the right with spaces; longer text throws.
                case "AUSNR":
                    if (content == null)
                        return new string(' ', 4);
                    var tempStringzAUSNR = content as string;
                    if (tempStringzAUSNR != null)
                    {
                        var stringToWrite = tempStringzAUSNR;
                        if (stringToWrite.Length > 4)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "AUSNR"));
                        return
                            stringToWrite.PadRight(4, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "AUSNR"));

                // Fifty-five characters, padded on the right; longer text throws.
                case "AUSBEZ":
                    if (content == null)
                        return new string(' ', 55);
                    var tempStringAUSBEZ = content as string;
                    if (tempStringAUSBEZ != null)
                    {
                        var stringToWrite = tempStringAUSBEZ;
                        if (stringToWrite.Length > 55)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "AUSBEZ"));
                        return
                            stringToWrite.PadRight(55, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "AUSBEZ"));

                // Longer labels are cut silently to their first 14 characters instead of throwing,
                // so a 20-character label loses its last six.
                case "BEZEITAN":
                    if (content == null)
                        return new string(' ', 14);
                    var tempStringsBEZEITAN = content as string;
                    if (tempStringsBEZEITAN != null)
                    {
                        var stringToWrite = tempStringsBEZEITAN;
                        if (stringToWrite.Length > 14)
                            return
                                stringToWrite.Substring(0, 14);
                        return
                            stringToWrite.PadRight(14, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "BEZEITAN"));

                // Same fourteen-character truncate-or-pad rule as BEZEITAN.
                case "BEZEPAN1":
                    if (content == null)
                        return new string(' ', 14);
                    var tempStringBEZEPAN1 = content as string;
                    if (tempStringBEZEPAN1 != null)
                    {
                        var stringToWrite = tempStringBEZEPAN1;
                        if (stringToWrite.Length > 14)
                            return
                                stringToWrite.Substring(0, 14);
                        return
                            stringToWrite.PadRight(14, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "BEZEPAN1"));

                // Same rule; the second cast reads the same string the as-cast already checked.
                case "BEZEPAN2":
                    if (content == null)
                        return new string(' ', 14);
                    var tempStringBEZEPAN2 = content as string;
                    if (tempStringBEZEPAN2 != null)
                    {
                        var stringToWrite = (string)content;
                        if (stringToWrite.Length > 14)
                            return
                                stringToWrite.Substring(0, 14);
                        return
                            stringToWrite.PadRight(14, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "BEZEPAN2"));

                // Same fourteen-character truncate-or-pad rule.
                case "BEZEPAN3":
                    if (content == null)
                        return new string(' ', 14);
                    var tempStringBEZEPAN3 = content as string;
                    if (tempStringBEZEPAN3 != null)
                    {
                        var stringToWrite = tempStringBEZEPAN3;
                        if (stringToWrite.Length > 14)
                            return
                                stringToWrite.Substring(0, 14);
                        return
                            stringToWrite.PadRight(14, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "BEZEPAN3"));

                // Same fourteen-character truncate-or-pad rule, the last label of record 06.
                case "BEZEPAN4":
                    if (content == null)
                        return new string(' ', 14);
                    var tempStringBEZEPAN4 = content as string;
                    if (tempStringBEZEPAN4 != null)
                    {
                        var stringToWrite = tempStringBEZEPAN4;
                        if (stringToWrite.Length > 14)
                            return
                                stringToWrite.Substring(0, 14);
                        return
                            stringToWrite.PadRight(14, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "BEZEPAN4"));

                // Three characters, padded on the right; longer text throws.
                case "BIETERAG":
                    if (content == null)
                        return new string(' ', 3);
                    var tempStringBIETERAG = content as string;
                    if (tempStringBIETERAG != null)
                    {
                        var stringToWrite = tempStringBIETERAG;
                        if (stringToWrite.Length > 3)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "BIETERAG"));
                        return
                            stringToWrite.PadRight(3, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "BIETERAG"));

                // Eight characters, padded on the right; longer text throws.
                case "DVNRAG":
                    if (content == null)
                        return new string(' ', 8);
                    var tempStringDVNRAG = content as string;
                    if (tempStringDVNRAG != null)
                    {
                        var stringToWrite = tempStringDVNRAG;
                        if (stringToWrite.Length > 8)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "DVNRAG"));
                        return
                            stringToWrite.PadRight(8, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "DVNRAG"));

                // Eight characters, with the same rule as DVNRAG.
                case "DVNRAN":
                    if (content == null)
                        return new string(' ', 8);
                    var tempStringDVNRAN = content as string;
                    if (tempStringDVNRAN != null)
                    {
                        var stringToWrite = tempStringDVNRAN;
                        if (stringToWrite.Length > 8)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "DVNRAN"));
                        return
                            stringToWrite.PadRight(8, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "DVNRAN"));

                // Four characters, padded on the right; used in records 21 and 24.
                case "EINHEIT":
                    if (content == null)
                        return new string(' ', 4);
                    var tempStringEINHEIT = content as string;
                    if (tempStringEINHEIT != null)
                    {
                        var stringToWrite = tempStringEINHEIT;
                        if (stringToWrite.Length > 4)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "EINHEIT"));
                        return
                            stringToWrite.PadRight(4, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "EINHEIT"));

                // Fourteen characters, padded on the right; unlike the record 06 labels, longer
                // text throws instead of being cut.
                case "KENNWORT":
                    if (content == null)
                        return new string(' ', 14);
                    var tempStringKENNWORT = content as string;
                    if (tempStringKENNWORT != null)
                    {
                        var stringToWrite = tempStringKENNWORT;
                        if (stringToWrite.Length > 14)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "KENNWORT"));
                        return
                            stringToWrite.PadRight(14, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "KENNWORT"));

                // Unlike the other text fields, KNR is padded on the left with '0', so "7" becomes
                // "07" and "" becomes "00"; null still gives two blanks.
                case "KNR":
                    if (content == null)
                        return new string(' ', 2);
                    var tempStringKNR = content as string;
                    if (tempStringKNR != null)
                    {
                        var stringToWrite = tempStringKNR;
                        if (stringToWrite.Length > 2)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "KNR"));
                        return
                            stringToWrite.PadLeft(2, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "KNR"));

                // Nine characters, padded on the right; used in records 07 and 27.
                case "KOSTENNR":
                    if (content == null)
                        return new string(' ', 9);
                    var tempStringKOSTENNR = content as string;
                    if (tempStringKOSTENNR != null)
                    {
                        var stringToWrite = tempStringKOSTENNR;
                        if (stringToWrite.Length > 9)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "KOSTENNR"));
                        return
                            stringToWrite.PadRight(9, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "KOSTENNR"));

                // Fifty-five characters, padded on the right; longer text throws.
                case "KURZAN":
                    if (content == null)
                        return new string(' ', 55);
                    var tempStringKURZAN = content as string;
                    if (tempStringKURZAN != null)
                    {
                        var stringToWrite = tempStringKURZAN;
                        if (stringToWrite.Length > 55)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "KURZAN"));
                        return
                            stringToWrite.PadRight(55, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "KURZAN"));

                // Seventy characters, the widest text field after TEXT; longer text throws.
                case "KURZTEXT":
                    if (content == null)
                        return new string(' ', 70);
                    var tempStringKURZTEXT = content as string;
                    if (tempStringKURZTEXT != null)
                    {
                        var stringToWrite = tempStringKURZTEXT;
                        if (stringToWrite.Length > 70)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "KURZTEXT"));
                        return
                            stringToWrite.PadRight(70, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "KURZTEXT"));

                // Fifty-five characters, padded on the right; longer text throws.
                case "LAENTEXT":
                    if (content == null)
                        return new string(' ', 55);
                    var tempStringLAENTEXT = content as string;
                    if (tempStringLAENTEXT != null)
                    {
                        var stringToWrite = tempStringLAENTEXT;
                        if (stringToWrite.Length > 55)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "LAENTEXT"));
                        return
                            stringToWrite.PadRight(55, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "LAENTEXT"));

                // Fifty-five characters, padded on the right; record 26 adds 14 blanks after it.
                case "LANGTEXT":
                    if (content == null)
                        return new string(' ', 55);
                    var tempStringLANGTEXT = content as string;
                    if (tempStringLANGTEXT != null)
                    {
                        var stringToWrite = tempStringLANGTEXT;
                        if (stringToWrite.Length > 55)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "LANGTEXT"));
                        return
                            stringToWrite.PadRight(55, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "LANGTEXT"));

                // Three characters, padded on the right; used in records 07 and 27.
                case "LBKE":
                    if (content == null)
                        return new string(' ', 3);
                    var tempStringLBKE = content as string;
                    if (tempStringLBKE != null)
                    {
                        var stringToWrite = tempStringLBKE;
                        if (stringToWrite.Length > 3)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "LBKE"));
                        return
                            stringToWrite.PadRight(3, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "LBKE"));

                // Twenty characters, padded on the right; used in records 07 and 27.
                case "LOKALIT":
                    if (content == null)
                        return new string(' ', 20);
                    var tempStringLOKALIT = content as string;
                    if (tempStringLOKALIT != null)
                    {
                        var stringToWrite = tempStringLOKALIT;
                        if (stringToWrite.Length > 20)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "LOKALIT"));
                        return
                            stringToWrite.PadRight(20, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "LOKALIT"));

                // Twelve characters, padded on the right; used in records 07 and 27.
                case "LOKALNR":
                    if (content == null)
                        return new string(' ', 12);
                    var tempStringLOKALNR = content as string;
                    if (tempStringLOKALNR != null)
                    {
                        var stringToWrite = tempStringLOKALNR;
                        if (stringToWrite.Length > 12)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "LOKALNR"));
                        return
                            stringToWrite.PadRight(12, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "LOKALNR"));

                // Forty characters, padded on the right; longer text throws.
                case "LOSBEZ":
                    if (content == null)
                        return new string(' ', 40);
                    var tempStringLOSBEZ = content as string;
                    if (tempStringLOSBEZ != null)
                    {
                        var stringToWrite = tempStringLOSBEZ;
                        if (stringToWrite.Length > 40)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "LOSBEZ"));
                        return
                            stringToWrite.PadRight(40, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "LOSBEZ"));

                // Two characters, padded on the right with a space, so "3" becomes "3 ".
                case "LOSGRNR":
                    if (content == null)
                        return new string(' ', 2);
                    var tempStringLOSGRNR = content as string;
                    if (tempStringLOSGRNR != null)
                    {
                        var stringToWrite = tempStringLOSGRNR;
                        if (stringToWrite.Length > 2)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "LOSGRNR"));
                        return
                            stringToWrite.PadRight(2, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "LOSGRNR"));

                // Two characters, padded on the right; record 35 writes 35 of these in a row.
                case "LOSNR":
                    if (content == null)
                        return new string(' ', 2);
                    var tempStringLOSNR = content as string;
                    if (tempStringLOSNR != null)
                    {
                        var stringToWrite = tempStringLOSNR;
                        if (stringToWrite.Length > 2)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "LOSNR"));
                        return
                            stringToWrite.PadRight(2, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "LOSNR"));

                // Forty characters, padded on the right; longer text throws.
                case "LVBEZ":
                    if (content == null)
                        return new string(' ', 40);
                    var tempStringLVBEZ = content as string;
                    if (tempStringLVBEZ != null)
                    {
                        var stringToWrite = tempStringLVBEZ;
                        if (stringToWrite.Length > 40)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "LVBEZ"));
                        return
                            stringToWrite.PadRight(40, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "LVBEZ"));

                // Forty characters, padded on the right; longer text throws.
                case "LVGRBEZ":
                    if (content == null)
                        return new string(' ', 40);
                    var tempStringLVGRBEZ = content as string;
                    if (tempStringLVGRBEZ != null)
                    {
                        var stringToWrite = tempStringLVGRBEZ;
                        if (stringToWrite.Length > 40)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "LVGRBEZ"));
                        return
                            stringToWrite.PadRight(40, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "LVGRBEZ"));

                // Three characters, padded on the right; longer text throws.
                case "NACHTRKZ":
                    if (content == null)
                        return new string(' ', 3);
                    var tempStringNACHTRKZ = content as string;
                    if (tempStringNACHTRKZ != null)
                    {
                        var stringToWrite = tempStringNACHTRKZ;
                        if (stringToWrite.Length > 3)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "NACHTRKZ"));
                        return
                            stringToWrite.PadRight(3, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "NACHTRKZ"));

                // Nine characters, padded on the right with spaces. It appears in records 11, 21,
                // 22, 23, 28, 31, 32 and 45.
                case "OZ":
                    if (content == null)
                        return new string(' ', 9);
                    var tempStringOZ = content as string;
                    if (tempStringOZ != null)
                    {
                        var stringToWrite = tempStringOZ;
                        if (stringToWrite.Length > 9)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "OZ"));
                        return
                            stringToWrite.PadRight(9, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "OZ"));

                // Sixty characters, padded on the right; longer text throws.
                case "PROBEZ":
                    if (content == null)
                        return new string(' ', 60);
                    var tempStringPROBEZ = content as string;
                    if (tempStringPROBEZ != null)
                    {
                        var stringToWrite = tempStringPROBEZ;
                        if (stringToWrite.Length > 60)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "PROBEZ"));
                        return
                            stringToWrite.PadRight(60, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "PROBEZ"));

                // Seventeen characters, padded on the right; used in records 20, 21, 24 and 42.
                case "STLNR":
                    if (content == null)
                        return new string(' ', 17);
                    var tempStringSTLNR = content as string;
                    if (tempStringSTLNR != null)
                    {
                        var stringToWrite = tempStringSTLNR;
                        if (stringToWrite.Length > 17)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "STLNR"));
                        return
                            stringToWrite.PadRight(17, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "STLNR"));

                // Seventy-two characters, the whole data part of a T1 line; longer text throws.
                case "TEXT":
                    if (content == null)
                        return new string(' ', 72);
                    var tempStringTEXT = content as string;
                    if (tempStringTEXT != null)
                    {
                        var stringToWrite = tempStringTEXT;
                        if (stringToWrite.Length > 72)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "TEXT"));
                        return
                            stringToWrite.PadRight(72, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "TEXT"));

                // Two characters, padded on the right; longer text throws.
                case "UB":
                    if (content == null)
                        return new string(' ', 2);
                    var tempStringUB = content as string;
                    if (tempStringUB != null)
                    {
                        var stringToWrite = tempStringUB;
                        if (stringToWrite.Length > 2)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "UB"));
                        return
                            stringToWrite.PadRight(2, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "UB"));

                // Fifteen characters, padded on the right; longer text throws.
                case "VERGAG":
                    if (content == null)
                        return new string(' ', 15);
                    var tempStringVERGAG = content as string;
                    if (tempStringVERGAG != null)
                    {
                        var stringToWrite = tempStringVERGAG;
                        if (stringToWrite.Length > 15)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "VERGAG"));
                        return
                            stringToWrite.PadRight(15, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "VERGAG"));

                // Fifteen characters, padded on the right; longer text throws.
                case "VERGAN":
                    if (content == null)
                        return new string(' ', 15);
                    var tempStringVERGAN = content as string;
                    if (tempStringVERGAN != null)
                    {
                        var stringToWrite = tempStringVERGAN;
                        if (stringToWrite.Length > 15)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "VERGAN"));
                        return
                            stringToWrite.PadRight(15, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "VERGAN"));

                // Two characters, padded on the right; longer text throws.
                case "VERSDTA":
                    if (content == null)
                        return new string(' ', 2);
                    var tempStringVERSDTA = content as string;
                    if (tempStringVERSDTA != null)
                    {
                        var stringToWrite = tempStringVERSDTA;
                        if (stringToWrite.Length > 2)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "VERSDTA"));
                        return
                            stringToWrite.PadRight(2, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "VERSDTA"));

                // Six characters, padded on the right; longer text throws.
                case "WAEKU":
                    if (content == null)
                        return new string(' ', 6);
                    var tempStringWAEKU = content as string;
                    if (tempStringWAEKU != null)
                    {
                        var stringToWrite = tempStringWAEKU;
                        if (stringToWrite.Length > 6)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "WAEKU"));
                        return
                            stringToWrite.PadRight(6, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "WAEKU"));

                // Fifty characters, padded on the right; longer text throws.
                case "WAEBEZ":
                    if (content == null)
                        return new string(' ', 50);
                    var tempStringWAEBEZ = content as string;
                    if (tempStringWAEBEZ != null)
                    {
                        var stringToWrite = tempStringWAEBEZ;
                        if (stringToWrite.Length > 50)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element_is_too_long, "WAEBEZ"));
                        return
                            stringToWrite.PadRight(50, ' ');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "WAEBEZ"));

                // Marker fields
                case "EPAUFGL":
                    // A boxed bool matches bool?. Only true gives "X"; false gives a blank, the
                    // same as null, so the written line cannot tell false from missing.
                    if (content == null)
                        return new string(' ', 1);
                    if (content is bool?)
                    {
                        var tempBool = (bool?)content;
                        return
                            tempBool == true ? "X" : new string(' ', 1);
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "EPAUFGL"));

                // Same "X"-or-blank rule as EPAUFGL.
                case "KZBELO":
                    if (content == null)
                        return new string(' ', 1);
                    if (content is bool?)
                    {
                        var tempBool = (bool?)content;
                        return
                            tempBool == true ? "X" : new string(' ', 1);
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "KZBELO"));

                // Same "X"-or-blank rule, used in records 21 and 24.
                case "KZFRMENG":
                    if (content == null)
                        return new string(' ', 1);
                    if (content is bool?)
                    {
                        var tempBool = (bool?)content;
                        return
                            tempBool == true ? "X" : new string(' ', 1);
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "KZFRMENG"));

                // Same "X"-or-blank rule, used in record 01.
                case "KZPREIS":
                    if (content == null)
                        return new string(' ', 1);
                    if (content is bool?)
                    {
                        var tempBool = (bool?)content;
                        return
                            tempBool == true ? "X" : new string(' ', 1);
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "KZPREIS"));

                // Same "X"-or-blank rule, used in record 01.
                case "KZLOHN":
                    if (content == null)
                        return new string(' ', 1);
                    if (content is bool?)
                    {
                        var tempBool = (bool?)content;
                        return
                            tempBool == true ? "X" : new string(' ', 1);
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "KZLOHN"));

                // Same "X"-or-blank rule, the last field of record 00.
                case "LOSKZ":
                    if (content == null)
                        return new string(' ', 1);
                    if (content is bool?)
                    {
                        var tempBool = (bool?)content;
                        return
                            tempBool == true ? "X" : new string(' ', 1);
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "LOSKZ"));

                // Same "X"-or-blank rule, used in records 20, 21, 24 and 42.
                case "TA":
                    if (content == null)
                        return new string(' ', 1);
                    if (content is bool?)
                    {
                        var tempBool = (bool?)content;
                        return
                            tempBool == true ? "X" : new string(' ', 1);
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "TA"));

                // Same "X"-or-blank rule, used in records 21, 24 and 42.
                case "TB":
                    if (content == null)
                        return new string(' ', 1);
                    if (content is bool?)
                    {
                        var tempBool = (bool?)content;
                        return
                            tempBool == true ? "X" : new string(' ', 1);
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "TB"));

                // 12:21
                // Returns "hh:mm"
                case "DATUHR":
                    // Hour and minute with two digits each on a 24-hour clock, so 9:05 becomes
                    // "09:05". Seconds are dropped, and DateTime.MinValue gives five blanks.
                    if (content == null)
                        return new string(' ', 5);
                    if (content is DateTime)
                    {
                        var tempDateTime = (DateTime)content;
                        if (tempDateTime == DateTime.MinValue)
                            return new string(' ', 5);
                        return
                            $"{((DateTime)content).Hour:00}:{((DateTime)content).Minute:00}";
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "DATUHR"));

                // Data Exchange Phase
                case "DP":
                    // Null gives two blanks. Undefined is written as "81", the same as D81, so an
                    // unset phase is written with the D81 code.
                    if (content == null)
                        return "  ";
                    if (content is DataExchangePhase)
                    {
                        switch ((DataExchangePhase)content)
                        {
                            case DataExchangePhase.D81:
                            case DataExchangePhase.Undefined:
                                return "81";

                            case DataExchangePhase.D82:
                                return "82";

                            case DataExchangePhase.D83:
                                return "83";

                            case DataExchangePhase.D84:
                                return "84";

                            case DataExchangePhase.D85:
                                return "85";

                            case DataExchangePhase.D86:
                                return "86";

                            // Any other value of the enum, such as a number cast to
                            // DataExchangePhase, throws.
                            default:
                                throw new ArgumentException(
                                    Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Did_not_recognize_data_exchange_phase_File_write_method_does_not_know_how_to_handle_this_phase_in_GAEB90_line_data_element_DP);
                        }
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "DP"));

                // Long text marker
                case "KURZLANG":
                    // Unlike the flag fields, both values write a letter: true gives "L" and false
                    // gives "K". It tests for bool, and a boxed bool? with a value also passes.
                    if (content == null)
                        return new string(' ', 1);
                    if (content is bool)
                    {
                        return
                        ((bool)content == true) ? "L" : "K";
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "KURZLANG"));

                // Service specification group kind
                case "LVGRART":
                    // Maps the three known group kinds to "A", "G" and "N"; any other enum value
                    // throws.
                    if (content == null)
                        return new string(' ', 1);
                    if (content is ServSepcGroupType)
                    {
                        if ((ServSepcGroupType)content == ServSepcGroupType.AlternateGroup)
                        {
                            return "A";
                        }
                        else if ((ServSepcGroupType)content == ServSepcGroupType.BasicGroup)
                        {
                            return "G";
                        }
                        else if ((ServSepcGroupType)content == ServSepcGroupType.None)
                        {
                            return "N";
                        }
                        throw new ArgumentException(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Did_not_recognize_service_specification_group_kind_File_write_method_does_not_know_how_to_handle_this_phase_in_GAEB90_line_data_element_LVGRART);
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "LVGRART"));

                // Item number schema
                case "OZMASKE":
                    // Builds a mask with one character per position of each tier. FirstTierLength
                    // 2, SecondTierLength 2, PositionIdLength 4 and IndexLength 1 give
                    // "1122PPPPI".
                    if (content == null)
                        return new string(' ', 9);
                    var itemNumberSchema = content as ItemNumberSchema;
                    if (itemNumberSchema != null)
                    {
                        var tempOzmaske = "";
                        var itemSchema = itemNumberSchema;
                        for (var i = 0; i < itemSchema.FirstTierLength; i++)
                        {
                            tempOzmaske += "1";
                        }
                        for (var i = 0; i < itemSchema.SecondTierLength; i++)
                        {
                            tempOzmaske += "2";
                        }
                        for (var i = 0; i < itemSchema.ThirdTierLength; i++)
                        {
                            tempOzmaske += "3";
                        }
                        for (var i = 0; i < itemSchema.FourthTierLength; i++)
                        {
                            tempOzmaske += "4";
                        }
                        for (var i = 0; i < itemSchema.PositionIdLength; i++)
                        {
                            tempOzmaske += "P";
                        }
                        for (var i = 0; i < itemSchema.IndexLength; i++)
                        {
                            tempOzmaske += "I";
                        }

                        // A mask longer than nine characters throws. A shorter one is filled with
                        // '0' on the right, so tiers of 1 and 1 plus a three-character position id
                        // give "12PPP0000".
                        if (tempOzmaske.Length > 9)
                            throw new ArgumentException(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_GAEB90_line_data_element_OZMASKE_is_too_long);
                        return
                            tempOzmaske.PadRight(9, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "OZMASKE"));

                // Position kind, first number
                case "POSART1":
                    // The four known values map to "A", "G", "S" and "N"; null gives a blank.
                    if (content == null)
                        return new string(' ', 1);
                    if (content is PositionKindOneEnum)
                    {
                        var posKindOne = (PositionKindOneEnum)content;
                        switch (posKindOne)
                        {
                            case PositionKindOneEnum.AlternativePosition:
                                return "A";

                            case PositionKindOneEnum.BasePosition:
                                return "G";

                            case PositionKindOneEnum.LabourPosition:
                                return "S";

                            case PositionKindOneEnum.None:
                                return "N";

                            // Any other enum value throws instead of writing a guessed letter.
                            default:
                                throw new ArgumentException(
                                    Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Did_not_recognize_position_kind_File_write_method_does_not_know_how_to_handle_this_phase_in_GAEB90_line_data_element_POSART1);
                        }
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "POSART1"));

                // Position kind, second number
                case "POSART2":
                    // "E", "M" or "N" for the three known values; any other value throws.
                    if (content == null)
                        return new string(' ', 1);
                    if (content is PositionKindTwoEnum)
                    {
                        var posKindOne = (PositionKindTwoEnum)content;
                        switch (posKindOne)
                        {
                            case PositionKindTwoEnum.NecessityPosition:
                                return "E";

                            case PositionKindTwoEnum.NecessityPositionWithSum:
                                return "M";

                            case PositionKindTwoEnum.None:
                                return "N";

                            default:
                                throw new ArgumentException(
                                    Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Did_not_recognize_position_kind_File_write_method_does_not_know_how_to_handle_this_phase_in_GAEB90_line_data_element_POSART2);
                        }
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "POSART2"));

                // Actual position status
                case "POSSTAT":
                    // True gives "R"; false or null gives a blank.
                    if (content == null)
                        return new string(' ', 1);
                    if (content is bool?)
                    {
                        var tempBool = (bool?)content;
                        return
                            tempBool == true ? "R" : new string(' ', 1);
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "POSSTAT"));

                // Position type
                case "POSTYP":
                    // LeadPosition gives "L" and None gives "N"; any other value throws.
                    if (content == null)
                        return new string(' ', 1);
                    if (content is PositionTypeEnum)
                    {
                        var posKindOne = (PositionTypeEnum)content;
                        switch (posKindOne)
                        {
                            case PositionTypeEnum.LeadPosition:
                                return "L";

                            case PositionTypeEnum.None:
                                return "N";

                            default:
                                throw new ArgumentException(
                                    Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Did_not_recognize_position_type_File_write_method_does_not_know_how_to_handle_this_phase_in_GAEB90_line_data_element_POSTYP);
                        }
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "POSTYP"));

                // Text addition type
                case "TEKZ":
                    // None gives a blank rather than a letter, so in the output it looks the same
                    // as null.
                    if (content == null)
                        return new string(' ', 1);
                    if (content is LongTextAdditionTypes)
                    {
                        var posKindOne = (LongTextAdditionTypes)content;
                        switch (posKindOne)
                        {
                            case LongTextAdditionTypes.ByBidder:
                                return "B";

                            case LongTextAdditionTypes.ByBuyer:
                                return "A";

                            case LongTextAdditionTypes.None:
                                return new string(' ', 1);

                            default:
                                throw new ArgumentException(
                                    Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Did_not_recognize_text_addition_type_File_write_method_does_not_know_how_to_handle_this_phase_in_GAEB90_line_data_element_TEKZ);
                        }
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "TEKZ"));

                // Text system type
                case "TEXTSYST":
                    // None gives a blank; StLB and STLK give "1" and "2".
                    if (content == null)
                        return new string(' ', 1);
                    if (content is TextSystemType)
                    {
                        var posKindOne = (TextSystemType)content;
                        switch (posKindOne)
                        {
                            case TextSystemType.None:
                                return new string(' ', 1);
                            case TextSystemType.StLB:
                                return "1";

                            case TextSystemType.STLK:
                                return "2";

                            default:
                                throw new ArgumentException(
                                    Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Did_not_recognize_text_system_type_File_write_method_does_not_know_how_to_handle_this_phase_in_GAEB90_line_data_element_TEXTSYST);
                        }
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "TEXTSYST"));

                // Repeat position
                case "WIEVOR":
                    // None gives a blank; the three other known values give "B", "A" and "W".
                    if (content == null)
                        return new string(' ', 1);
                    if (content is PositionRepeatEnum)
                    {
                        var posKindOne = (PositionRepeatEnum)content;
                        switch (posKindOne)
                        {
                            case PositionRepeatEnum.BasePosition:
                                return "B";

                            case PositionRepeatEnum.ReferencesExecutionDescription:
                                return "A";

                            case PositionRepeatEnum.RepeatPosition:
                                return "W";

                            case PositionRepeatEnum.None:
                                return " ";

                            default:
                                throw new ArgumentException(
                                    Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Did_not_recognize_repeat_position_type_File_write_method_does_not_know_how_to_handle_this_phase_in_GAEB90_line_data_element__WIEVOR);
                        }
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "WIEVOR"));

                // Addition type
                case "ZUSCHLAG":
                    // None gives a blank; Addition gives "Z" and BaseType gives "E".
                    if (content == null)
                        return new string(' ', 1);
                    if (content is AdditionTypes)
                    {
                        var posKindOne = (AdditionTypes)content;
                        switch (posKindOne)
                        {
                            case AdditionTypes.Addition:
                                return "Z";

                            case AdditionTypes.BaseType:
                                return "E";

                            case AdditionTypes.None:
                                return new string(' ', 1);

                            default:
                                throw new ArgumentException(
                                    Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Did_not_recognize_addition_position_type_File_write_method_does_not_know_how_to_handle_this_type_in_GAEB90_line_data_element__ZUSCHLAG);
                        }
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "ZUSCHLAG"));

                // Basic alternative position type (identifier for role of line in table)
                case "ZZ":
                    // Combines the group text, right-aligned in three characters, with the
                    // alternative's identifier in one. Group "1" and identifier 2 give "  12", and
                    // a missing identifier gives "  1 ".
                    if (content == null)
                        return new string(' ', 4);
                    var alternativeDescriptor = content as AlternativeDescriptor;
                    if (alternativeDescriptor != null)
                    {
                        var temporaryString = alternativeDescriptor.BasicAlternativeGroup ?? string.Empty;
                        temporaryString = temporaryString.PadLeft(3, ' ');
                        var temporaryString2 = (alternativeDescriptor.IDofAlternative?.ToString()) ?? string.Empty;
                        temporaryString2 = temporaryString2.PadLeft(1, ' ');
                        // PadLeft never shortens, so a group over three characters, or an
                        // identifier whose text has two characters such as 10, makes the total
                        // longer than four and throws.
                        if ((temporaryString + temporaryString2).Length != 4)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Error_in_basic_alternative_position_descriptor_type_Expected_length_to_write_is_4_given_is_0_In_GAEB90_line_data_element_ZZ, (temporaryString + temporaryString2).Length), "ZZ");
                        return
                            temporaryString + temporaryString2;
                    }
                    // Content of any other type throws here with its own message rather than the
                    // shared wrong-type message.
                    throw new ArgumentException(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Did_not_recognize_basic_alternative_position_descriptor_type__File_write_method_does_not_know_how_to_handle_this_type_in_GAEB90_line_data_element_ZZ);

                // Basic alt. serv. spec. string
                case "ZZV":
                    // Identifier for line of service specification
                    if (content == null)
                        return new string(' ', 4);
                    // Builds the same four characters as ZZ: the group text right-aligned in
                    // three, then the identifier text in one.
                    var temporaryAlternativeDescriptor = content as AlternativeDescriptor;
                    if (temporaryAlternativeDescriptor != null)
                    {
                        var temporaryString = temporaryAlternativeDescriptor?.BasicAlternativeGroup ?? string.Empty;
                        temporaryString = temporaryString.PadLeft(3, ' ');
                        // The combined length must be exactly four, checked the same way as in ZZ.
                        if ((temporaryString + temporaryAlternativeDescriptor.IDofAlternative.ToString().PadLeft(1, ' ')).Length != 4)
                            throw new ArgumentException(
                                string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Error_in_basic_alternative_position_descriptor_type_Expected_length_to_write_is_4_given_is_0_In_GAEB90_line_data_element_ZZ, ((temporaryAlternativeDescriptor.BasicAlternativeGroup).PadLeft(3, ' ') + temporaryAlternativeDescriptor.IDofAlternative.ToString().PadLeft(1, ' ')).Length),
                                "ZZV");
                        return
                            temporaryString + temporaryAlternativeDescriptor.IDofAlternative.ToString().PadLeft(1, ' ');
                    }
                    throw new ArgumentException(
                        Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Did_not_recognize_basic_alternative_service_specification_group_descriptor_type_File_write_method_does_not_know_how_to_handle_this_type_in_GAEB90_line_data_element_ZZV);

                // Two decimal places in ten characters, zero-filled on the left. Unlike the
                // EPANTEL fields it never applies the sign rewrite; in record 23 the EPMIN marker
                // before it carries the minus.
                case "EP":
                    if (content == null)
                        return new string(' ', 10);
                    if (content is decimal)
                    {
                        var temporaryDecimal = (decimal)content;

                        var result = NumericalToString(temporaryDecimal, 2);
                        if (result.Length > 10)
                            throw new ArgumentException(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element__EP__is_too_long);

                        return
                            result.PadLeft(10, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "EP"));

                // Same ten-character rendering as EP, used in record 22 after VEPMIN.
                case "VEP":
                    if (content == null)
                        return new string(' ', 10);
                    if (content is decimal)
                    {
                        var temporaryDecimal = (decimal)content;

                        var result = NumericalToString(temporaryDecimal, 2);
                        if (result.Length > 10)
                            throw new ArgumentException(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element__VEP__is_too_long);

                        return
                            result.PadLeft(10, '0');
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "VEP"));

                // Takes a single character from the extension ToLastSignificantDigit with argument
                // 3; any other length throws, so callers get an exception rather than a shifted
                // line.
                case "EPZPF":
                    if (content == null)
                        return new string(' ', 1);
                    if (content is decimal)
                    {
                        var temporaryDecimal = (decimal)content;

                        var result = temporaryDecimal.ToLastSignificantDigit(3);
                        if (result.Length != 1)
                            throw new ArgumentException(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Internal_error_while_processing_line_data_element_EPZPF);

                        return
                            result;

                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "EPZPF"));

                // Same single-character rule as EPZPF, used in record 22.
                case "VEPZPF":
                    if (content == null)
                        return new string(' ', 1);
                    if (content is decimal)
                    {
                        var temporaryDecimal = (decimal)content;

                        var result = temporaryDecimal.ToLastSignificantDigit(3);
                        if (result.Length != 1)
                            throw new ArgumentException(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Content_of_data_element__VEPZPF__is_too_long);

                        return
                            result;
                    }
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, "VEPZPF"));

                // An unknown field name throws, so a misspelled name in a layout fails at once
                // rather than producing a short line.
                default:
                    throw new ArgumentException(string.Format(Resources.Write_UtilityClass_ReturnASCIIGAEB90LineElement_Wrong_type_given_for_GAEB90_line_data_element, gaeb90LineDataElement));
            }
        }

        #endregion Write_UtilityClass_LineCreationMethods

        /// <summary>
        /// Checks whether a line of content consists only of nulls, <see cref="DateTime.MinValue"/> dates or false flags
        /// </summary>
        internal static bool IsCompleteNull(object[] contentToCheck)
        {
            // A null array counts as empty, and so does an empty array, which falls through the
            // loop to return true.
            if (contentToCheck == null)
                return true;
            // Returns false at the first entry that carries data, so the order of entries does not
            // matter, only whether any of them is filled.
            foreach (var singleContent in contentToCheck)
            {
                // DateTime.MinValue is the same placeholder that the date fields write as blanks,
                // so here it counts as empty.
                if (singleContent is DateTime)
                {
                    var tempDateTime = (DateTime) singleContent;
                    if (tempDateTime != DateTime.MinValue)
                        return false;
                }
                else if (singleContent is bool)
                {
                    // A false flag counts as empty, matching the "X" and "R" flag fields, which
                    // write false as a blank. A boxed bool? that is true is seen as a bool here
                    // and returns false.
                    if ((bool)singleContent)
                        return false;
                }
                else if (singleContent != null)
                {
                    // Any other non-null value counts as data, including 0m, an empty string and
                    // enum values such as None. So { null, false, DateTime.MinValue } gives true,
                    // while { null, 0m } gives false.
                    return false;
                }
            }
            // Reached only when every entry was null, DateTime.MinValue or false.
            return true;
        }
    }
}
