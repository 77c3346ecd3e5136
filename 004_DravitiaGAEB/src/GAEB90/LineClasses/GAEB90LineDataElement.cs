/*
 * Splits one fixed-width 80-character GAEB 90 line into named field elements and, on request,
 * turns a field's digit text into a scaled decimal. GetElementFromLine checks the line and reads
 * the two-character record type at its start. It then returns a fresh array in which each element
 * holds one field's substring, its name from GAEB90Strings and whether that record's layout marks
 * it required. A caller may then call SetNumericalLineContent on an element. That method picks the
 * number of implied decimal places from the element's Name and fills NumericalValue from Content.
 * Elements keep no link to their line, so each returned array stands alone.
 */
using System;

namespace Dravitia.GAEB.GAEB90.LineClasses
{
    // This class only supports fixed length line data (data is in long, fixed line sets)
    public class GAEB90LineDataElement
    {
        /// <summary>
        /// The object initializers in GetElementFromLine rely on this parameterless constructor.
        /// Every property starts at its default: null strings, false flags and a null
        /// NumericalValue.
        /// </summary>
        public GAEB90LineDataElement()
        {
        }

        /// <summary>
        /// Holds a GAEB90Strings constant. SetNumericalLineContent switches on it to choose the
        /// decimal scale, so the name also decides how the element converts. Names repeat within
        /// one record (several FILLER entries, and 35 LOSNR entries in type "35"), so a name alone
        /// does not identify a position in the array.
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// Nothing in this class assigns this flag, so it stays false unless code elsewhere sets
        /// it.
        /// </summary>
        public bool IsEmpty { get; set; }

        /// <summary>
        /// The raw content of this element as it was read from the line
        /// </summary>
        public String Content { get; set; }

        /// <summary>
        /// If this element contains numerical data, the converted value is stored in this property.
        /// </summary>
        public decimal? NumericalValue { get; set; }

        /// <summary>
        /// If this element is required in the currently processed line, this is true
        /// </summary>
        public bool Required { get; set; }

        /// <summary>
        /// Maps a raw line to its field elements by record type. Each call returns a new array,
        /// with elements ordered left to right as the fields lie in the line. Content holds the
        /// exact substring with its padding; only OZ fields are right-trimmed. FILLER elements get
        /// no Content, so theirs is null. Throws for a null, blank or wrong-length line and for an
        /// unknown record type. Example: a type "11" line yields five elements, the first being OZ
        /// read from indices 2 to 10.
        /// </summary>
        internal static GAEB90LineDataElement[] GetElementFromLine(string lineString)
        {
            // Null, empty and whitespace-only lines are all rejected here, before the length
            // check. So a line of 80 spaces also ends in ArgumentNullException and never reaches
            // the record-type switch.
            if (String.IsNullOrWhiteSpace(lineString))
            {
                throw new ArgumentNullException(nameof(lineString));
            }
            // Every Substring call below depends on this exact length, so no offset can run past
            // the end. Any line terminator must be stripped beforehand, since it would count
            // toward the 80. The highest index any case reads is 73, so the last six characters of
            // a line never reach any Content.
            if (lineString.Length != 80)
            {
                throw new ArgumentException("A GAEB90 line must be 80 characters long.");
            }
            // The record type is the first two characters. The string switch matches exactly and
            // case-sensitively, so "t1" or " 1" goes to the default branch and throws.
            string lineType = lineString.Substring(0, 2);
            // Each branch builds its array fresh with object initializers, and no element instance
            // is shared between calls. A caller can therefore change Content or NumericalValue on
            // one result without affecting another.
            switch (lineType)
            {
                // Types "T0" and "T9" each produce a single FILLER element with null Content, so
                // none of their text is kept.
                case "T0":
                    return new[] { new GAEB90LineDataElement { Name = GAEB90Strings.FILLER, Required = false } };
                // Type "T1" keeps the 72 characters from index 2 through 73 as TEXT, without
                // trimming.
                case "T1":
                    return new[] { new GAEB90LineDataElement { Content = lineString.Substring(2, 72), Name = GAEB90Strings.TEXT, Required = false } };
                case "T9":
                    return new[] { new GAEB90LineDataElement { Name = GAEB90Strings.FILLER, Required = false } };
                // Type "00" starts with a FILLER that has no Content and stands for indices 2 to
                // 9. Ten fields follow, laid back to back from index 10 to 73. Six of the eleven
                // elements are marked required.
                case "00":
                    return new[]
                    {
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required = true},
                        new GAEB90LineDataElement{Content = lineString.Substring(10, 2), Name = GAEB90Strings.DP, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(12, 1), Name = GAEB90Strings.KURZLANG, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(13, 15), Name = GAEB90Strings.VERGAG, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(28, 8), Name = GAEB90Strings.DVNRAG, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(36, 3), Name = GAEB90Strings.BIETERAG, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(39, 15), Name = GAEB90Strings.VERGAN, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(54, 8), Name = GAEB90Strings.DVNRAN, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(62, 9), Name = GAEB90Strings.OZMASKE, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(71, 2), Name = GAEB90Strings.VERSDTA, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(73, 1), Name = GAEB90Strings.LOSKZ, Required=true },
                    };
                // Type "01" reads contiguous fields from index 2 through 72, and the closing
                // FILLER has no Content. LVBEZ and LVDATUM are the only fields marked required.
                case "01":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 40), Name = GAEB90Strings.LVBEZ, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(42, 8), Name = GAEB90Strings.LVDATUM, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(50, 8), Name = GAEB90Strings.DATANG, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(58, 5), Name = GAEB90Strings.DATUHR, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(63, 8), Name = GAEB90Strings.DATZUS, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(71, 1), Name = GAEB90Strings.KZPREIS, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(72, 1), Name = GAEB90Strings.KZLOHN, Required=false },
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required=false },
                    };
                // Types "02", "03" and "04" share one shape: a single required 60-character field
                // at indices 2 to 61, followed by a FILLER.
                case "02":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 60), Name = GAEB90Strings.PROBEZ, Required=true },
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required=false }
                    };
                // Same shape as type "02", with AGBEZ in place of PROBEZ.
                case "03":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 60), Name = GAEB90Strings.AGBEZ, Required=true },
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required=false }
                    };
                // Same shape as type "02", with ANBEZ in place of PROBEZ.
                case "04":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 60), Name = GAEB90Strings.ANBEZ, Required=true },
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required=false }
                    };
                // Type "06" has a one-character ANZEP at index 2, then five 14-character fields
                // starting at 3, 17, 31, 45 and 59; the last ends at index 72. ANZEP, BEZEPAN1 and
                // BEZEPAN2 are the required ones.
                case "06":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 1), Name = GAEB90Strings.ANZEP, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(3, 14), Name = GAEB90Strings.BEZEITAN, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(17, 14), Name = GAEB90Strings.BEZEPAN1, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(31, 14), Name = GAEB90Strings.BEZEPAN2, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(45, 14), Name = GAEB90Strings.BEZEPAN3, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(59, 14), Name = GAEB90Strings.BEZEPAN4, Required=false },
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required=false }
                    };
                // Every field in type "07" is optional. KOSTENNR and LOKALIT sit at the same
                // offsets as in type "27". LOKALNR, DATUM and LBKE sit 12 characters earlier here,
                // because type "27" inserts MENGEMIN and TEILMENG before them.
                case "07":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 9), Name = GAEB90Strings.KOSTENNR, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(11, 20), Name = GAEB90Strings.LOKALIT, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(31, 12), Name = GAEB90Strings.LOKALNR, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(43, 8), Name = GAEB90Strings.DATUM, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(51, 3), Name = GAEB90Strings.LBKE, Required=false },
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required=false }
                    };
                // Type "08" has a six-character WAEKU at indices 2 to 7 and a 50-character WAEBEZ
                // at 8 to 57, and both are required.
                case "08":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 6), Name = GAEB90Strings.WAEKU, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(8, 50), Name = GAEB90Strings.WAEBEZ, Required=true },
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required=false }
                    };
                // Type "10" has a required two-character LOSNR at indices 2 to 3, followed by a
                // 40-character LOSBEZ at 4 to 43.
                case "10":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 2), Name = GAEB90Strings.LOSNR, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(4, 40), Name = GAEB90Strings.LOSBEZ, Required=false },
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required=false }
                    };
                // Only the end of OZ is trimmed, so leading spaces inside the 9-character field
                // survive. For example, "  01     " becomes "  01". LVGRART at index 11, ZZV at 12
                // to 15 and KENNWORT at 16 to 29 follow.
                case "11":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 9).TrimEnd(), Name = GAEB90Strings.OZ, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(11, 1), Name = GAEB90Strings.LVGRART, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(12, 4), Name = GAEB90Strings.ZZV, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(16, 14), Name = GAEB90Strings.KENNWORT, Required=false },
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required=false }
                    };
                // Type "12" holds one required 40-character LVGRBEZ at indices 2 to 41.
                case "12":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 40), Name = GAEB90Strings.LVGRBEZ, Required=true },
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required=false }
                    };
                // In type "20", a FILLER between TA (index 2) and TEXTSYST (index 4) stands for
                // index 3. The array has five elements, but only TA, TEXTSYST and STLNR get
                // Content.
                case "20":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 1), Name = GAEB90Strings.TA, Required=false },
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(4, 1), Name = GAEB90Strings.TEXTSYST, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(5, 17), Name = GAEB90Strings.STLNR, Required=false },
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required=false }
                    };
                // Type "21" has nineteen fields that run without a gap from index 2 to 62, then a
                // closing FILLER, for twenty elements. OZ, POSART1, POSART2 and POSTYP are the
                // required ones. MENGE spans indices 23 to 33 and converts with 3 decimals, so
                // "00000012500" becomes 12.5. Its sign flag MENGEMIN at index 22 stays a separate
                // element, and the conversion does not combine the two.
                case "21":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 9).TrimEnd(), Name = GAEB90Strings.OZ, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(11, 1), Name = GAEB90Strings.POSART1, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(12, 1), Name = GAEB90Strings.POSART2, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(13, 1), Name = GAEB90Strings.POSTYP, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(14, 4), Name = GAEB90Strings.ZZ, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(18, 1), Name = GAEB90Strings.EPAUFGL, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(19, 1), Name = GAEB90Strings.ZUSCHLAG, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(20, 1), Name = GAEB90Strings.WIEVOR, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(21, 1), Name = GAEB90Strings.KZFRMENG, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(22, 1), Name = GAEB90Strings.MENGEMIN, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(23, 11), Name = GAEB90Strings.MENGE, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(34, 4), Name = GAEB90Strings.EINHEIT, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(38, 3), Name = GAEB90Strings.NACHTRKZ, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(41, 1), Name = GAEB90Strings.TA, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(42, 1), Name = GAEB90Strings.TB, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(43, 1), Name = GAEB90Strings.TEXTSYST, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(44, 17), Name = GAEB90Strings.STLNR, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(61, 1), Name = GAEB90Strings.POSSTAT, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(62, 1), Name = GAEB90Strings.KZBELO, Required=false },
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required=false },
                    };
                // Type "22" uses the same offsets as type "23" under its own names. The exception
                // is indices 48 to 54, which hold AUFABFAK in "23"; here they become a FILLER with
                // no Content. That FILLER sits in the middle of the array, at position 8, rather
                // than at the end.
                case "22":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 9).TrimEnd(), Name = GAEB90Strings.OZ, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(11, 1), Name = GAEB90Strings.VEPMIN, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(12, 10), Name = GAEB90Strings.VEP, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(22, 1), Name = GAEB90Strings.VEPZPF, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(23, 1), Name = GAEB90Strings.VGBMIN, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(24, 12), Name = GAEB90Strings.VGB, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(36, 1), Name = GAEB90Strings.VFREMEMI, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(37, 11), Name = GAEB90Strings.VFREIEME, Required=false },
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(55, 1), Name = GAEB90Strings.VZUSCHPM, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(56, 5), Name = GAEB90Strings.VZUSCHP, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(61, 1), Name = GAEB90Strings.VZUSCHSM, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(62, 12), Name = GAEB90Strings.VZUSCHSU, Required=false },
                    };
                // Type "23" has thirteen elements and no FILLER, with fields running without a gap
                // from index 2 to 73. EP is 10 characters with 2 decimals, so "0000123456" becomes
                // 1234.56. GB is 12 characters with 2 decimals, FREIEMEN is 11 with 3, and
                // AUFABFAK is 7 with 6.
                case "23":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 9).TrimEnd(), Name = GAEB90Strings.OZ, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(11, 1), Name = GAEB90Strings.EPMIN, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(12, 10), Name = GAEB90Strings.EP, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(22, 1), Name = GAEB90Strings.EPZPF, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(23, 1), Name = GAEB90Strings.GBMIN, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(24, 12), Name = GAEB90Strings.GB, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(36, 1), Name = GAEB90Strings.FREMEMIN, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(37, 11), Name = GAEB90Strings.FREIEMEN, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(48, 7), Name = GAEB90Strings.AUFABFAK, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(55, 1), Name = GAEB90Strings.ZUSCHPRM, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(56, 5), Name = GAEB90Strings.ZUSCHPR, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(61, 1), Name = GAEB90Strings.ZUSCHSUM, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(62, 12), Name = GAEB90Strings.ZUSCHSU, Required=false },
                    };
                // Type "24" has a required UB at indices 2 to 3. UBMENGE spans 5 to 15 and
                // converts with 3 decimals. The remaining optional fields reach index 40, and the
                // closing FILLER has no Content.
                case "24":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 2), Name = GAEB90Strings.UB, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(4, 1), Name = GAEB90Strings.MENGEMIN, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(5, 11), Name = GAEB90Strings.UBMENGE, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(16, 4), Name = GAEB90Strings.EINHEIT, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(20, 1), Name = GAEB90Strings.TA, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(21, 1), Name = GAEB90Strings.TB, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(22, 1), Name = GAEB90Strings.TEXTSYST, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(23, 17), Name = GAEB90Strings.STLNR, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(40, 1), Name = GAEB90Strings.KZFRMENG, Required=false },
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required=false },
                    };
                // Type "25" has no FILLER: a required 70-character KURZTEXT at indices 2 to 71,
                // then KNR at 72 to 73.
                case "25":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 70), Name = GAEB90Strings.KURZTEXT, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(72, 2), Name = GAEB90Strings.KNR, Required=false },
                    };
                // Type "26" puts KNR first, at indices 2 to 3. TEKZ follows at 4, then the
                // required 55-character LANGTEXT at 5 to 59, kept untrimmed.
                case "26":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 2), Name = GAEB90Strings.KNR, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(4, 1), Name = GAEB90Strings.TEKZ, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(5, 55), Name = GAEB90Strings.LANGTEXT, Required=true },
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required=false },
                    };
                // TEILMENG spans indices 32 to 42 and converts with 3 decimals. Its one-character
                // MENGEMIN at 31 stays a separate element.
                case "27":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 9), Name = GAEB90Strings.KOSTENNR, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(11, 20), Name = GAEB90Strings.LOKALIT, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(31, 1), Name = GAEB90Strings.MENGEMIN, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(32, 11), Name = GAEB90Strings.TEILMENG, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(43, 12), Name = GAEB90Strings.LOKALNR, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(55, 8), Name = GAEB90Strings.DATUM, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(63, 3), Name = GAEB90Strings.LBKE, Required=false },
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required=false },
                    };
                // In type "28", OZ is optional and sits at indices 57 to 65, after the required
                // 55-character KURZAN. It is still right-trimmed like every OZ, and AUSNR follows
                // at 66 to 69.
                case "28":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 55), Name = GAEB90Strings.KURZAN, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(57, 9).TrimEnd(), Name = GAEB90Strings.OZ, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(66, 4), Name = GAEB90Strings.AUSNR, Required=false },
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required=false },
                    };
                // Type "30" has five 10-character fields back to back from index 2 to 51. ZEITANS
                // converts with 4 decimals, so "0000015000" becomes 1.5. The four EPANTEL fields
                // convert with 2.
                case "30":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 10), Name = GAEB90Strings.ZEITANS, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(12, 10), Name = GAEB90Strings.EPANTEL1, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(22, 10), Name = GAEB90Strings.EPANTEL2, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(32, 10), Name = GAEB90Strings.EPANTEL3, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(42, 10), Name = GAEB90Strings.EPANTEL4, Required=false },
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required=false },
                    };
                // Type "31" carries only the required OZ, plus a FILLER for the rest of the line.
                case "31":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 9).TrimEnd(), Name = GAEB90Strings.OZ, Required=true },
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required=false },
                    };
                // In type "32", SUMME, AUFABDM and PAUSCH are 12 characters each, and each has its
                // own one-character flag element just before it. The 7-character AUFABFAK sits at
                // indices 24 to 30.
                case "32":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 9).TrimEnd(), Name = GAEB90Strings.OZ, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(11, 1), Name = GAEB90Strings.SUMMIN, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(12, 12), Name = GAEB90Strings.SUMME, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(24, 7), Name = GAEB90Strings.AUFABFAK, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(31, 1), Name = GAEB90Strings.AUFABDMM, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(32, 12), Name = GAEB90Strings.AUFABDM, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(44, 1), Name = GAEB90Strings.PAUSCHMI, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(45, 12), Name = GAEB90Strings.PAUSCH, Required=false },
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required=false },
                    };
                // Types "33" and "34" use the same offsets from index 2 to 70 and differ only in
                // the names of their first, second and fifth fields. Type "99" has the same run of
                // fields from AUFABFAK to ZAFRIST, two characters further left, because it lacks
                // the leading two-character number.
                case "33":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 2), Name = GAEB90Strings.LOSNR, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(4, 12), Name = GAEB90Strings.LOSUMME, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(16, 7), Name = GAEB90Strings.AUFABFAK, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(23, 4), Name = GAEB90Strings.UST, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(27, 12), Name = GAEB90Strings.ANGLOS, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(39, 1), Name = GAEB90Strings.AUFABDMM, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(40, 12), Name = GAEB90Strings.AUFABDM, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(52, 1), Name = GAEB90Strings.PAUSCHMI, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(53, 12), Name = GAEB90Strings.PAUSCH, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(65, 4), Name = GAEB90Strings.SKONTO, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(69, 2), Name = GAEB90Strings.ZAFRIST, Required=false },
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required=false },
                    };
                // Same layout as type "33", with LOSGRNR, LOSGRSUM and ANGGRLOS in place of LOSNR,
                // LOSUMME and ANGLOS.
                case "34":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 2), Name = GAEB90Strings.LOSGRNR, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(4, 12), Name = GAEB90Strings.LOSGRSUM, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(16, 7), Name = GAEB90Strings.AUFABFAK, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(23, 4), Name = GAEB90Strings.UST, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(27, 12), Name = GAEB90Strings.ANGGRLOS, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(39, 1), Name = GAEB90Strings.AUFABDMM, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(40, 12), Name = GAEB90Strings.AUFABDM, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(52, 1), Name = GAEB90Strings.PAUSCHMI, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(53, 12), Name = GAEB90Strings.PAUSCH, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(65, 4), Name = GAEB90Strings.SKONTO, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(69, 2), Name = GAEB90Strings.ZAFRIST, Required=false },
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required=false },
                    };
                // Type "35" has one LOSGRNR at indices 2 to 3, then 35 two-character LOSNR slots
                // from 4 to 73, for 36 elements and no FILLER. The first two LOSNR slots are
                // marked required; the others keep Required at its default of false. All slots
                // share one name, so only their order in the array tells them apart.
                case "35":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 2), Name = GAEB90Strings.LOSGRNR, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(4, 2), Name = GAEB90Strings.LOSNR, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(6, 2), Name = GAEB90Strings.LOSNR, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(8, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(10, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(12, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(14, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(16, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(18, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(20, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(22, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(24, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(26, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(28, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(30, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(32, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(34, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(36, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(38, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(40, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(42, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(44, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(46, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(48, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(50, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(52, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(54, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(56, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(58, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(60, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(62, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(64, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(66, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(68, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(70, 2), Name = GAEB90Strings.LOSNR },
                        new GAEB90LineDataElement{Content = lineString.Substring(72, 2), Name = GAEB90Strings.LOSNR },
                    };
                // Type "41" has a required four-character AUSNR at indices 2 to 5 and a required
                // 55-character AUSBEZ at 6 to 60.
                case "41":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 4), Name = GAEB90Strings.AUSNR, Required=true },
                        new GAEB90LineDataElement{Content = lineString.Substring(6, 55), Name = GAEB90Strings.AUSBEZ, Required=true },
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required=false },
                    };
                // Type "42" reads the same text-system fields as type "20". At index 3, however,
                // it reads TB instead of leaving a FILLER.
                case "42":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 1), Name = GAEB90Strings.TA, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(3, 1), Name = GAEB90Strings.TB, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(4, 1), Name = GAEB90Strings.TEXTSYST, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(5, 17), Name = GAEB90Strings.STLNR, Required=false },
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required=false },
                    };
                // Every field in type "45" is optional, and OZ is right-trimmed as elsewhere.
                // FILOAEND at 15 to 17 converts with 0 decimals, AENDSATZ at 18 to 21 with 3, and
                // AUFLOHN at 22 to 33 with 2.
                case "45":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 9).TrimEnd(), Name = GAEB90Strings.OZ, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(11, 2), Name = GAEB90Strings.LOSNR, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(13, 2), Name = GAEB90Strings.LOSGRNR, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(15, 3), Name = GAEB90Strings.FILOAEND, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(18, 4), Name = GAEB90Strings.AENDSATZ, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(22, 12), Name = GAEB90Strings.AUFLOHN, Required=false },
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required=false },
                    };
                // Type "46" holds one required 55-character LAENTEXT at indices 2 to 56.
                case "46":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 55), Name = GAEB90Strings.LAENTEXT, Required=true }, 
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required=false },
                    };
                // Type "47" reads FILOAEND, AENDSATZ and AUFLOHN again, but starting at index 2
                // instead of 15. Two more 12-character amounts follow, up to index 44.
                case "47":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 3), Name = GAEB90Strings.FILOAEND, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(5, 4), Name = GAEB90Strings.AENDSATZ, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(9, 12), Name = GAEB90Strings.AUFLOHN, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(21, 12), Name = GAEB90Strings.SEBETEIL, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(33, 12), Name = GAEB90Strings.ERSTLOHN, Required=false },
                        new GAEB90LineDataElement{Name = GAEB90Strings.FILLER, Required=false },
                    };
                // Type "99" has no FILLER; its fields run without a gap from index 2 to 73. The
                // last field, ANZTEIL at 69 to 73, converts with 0 decimals.
                case "99":
                    return new[]
                    {
                        new GAEB90LineDataElement{Content = lineString.Substring(2, 12), Name = GAEB90Strings.LVSUMME, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(14, 7), Name = GAEB90Strings.AUFABFAK, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(21, 4), Name = GAEB90Strings.UST, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(25, 12), Name = GAEB90Strings.ANGEBOTS, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(37, 1), Name = GAEB90Strings.AUFABDMM, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(38, 12), Name = GAEB90Strings.AUFABDM, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(50, 1), Name = GAEB90Strings.PAUSCHMI, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(51, 12), Name = GAEB90Strings.PAUSCH, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(63, 4), Name = GAEB90Strings.SKONTO, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(67, 2), Name = GAEB90Strings.ZAFRIST, Required=false },
                        new GAEB90LineDataElement{Content = lineString.Substring(69, 5), Name = GAEB90Strings.ANZTEIL, Required=false },
                    };
                // Types "70" through "89" are each accepted but reduced to one FILLER element with
                // no Content, just like "T0" and "T9". Their cases keep them out of the default
                // branch.
                case "70":
                    return new[] { new GAEB90LineDataElement { Name = GAEB90Strings.FILLER, Required = false } };
                case "71":
                    return new[] { new GAEB90LineDataElement { Name = GAEB90Strings.FILLER, Required = false } };
                case "72":
                    return new[] { new GAEB90LineDataElement { Name = GAEB90Strings.FILLER, Required = false } };
                case "73":
                    return new[] { new GAEB90LineDataElement { Name = GAEB90Strings.FILLER, Required = false } };
                case "74":
                    return new[] { new GAEB90LineDataElement { Name = GAEB90Strings.FILLER, Required = false } };
                case "75":
                    return new[] { new GAEB90LineDataElement { Name = GAEB90Strings.FILLER, Required = false } };
                case "76":
                    return new[] { new GAEB90LineDataElement { Name = GAEB90Strings.FILLER, Required = false } };
                case "77":
                    return new[] { new GAEB90LineDataElement { Name = GAEB90Strings.FILLER, Required = false } };
                case "78":
                    return new[] { new GAEB90LineDataElement { Name = GAEB90Strings.FILLER, Required = false } };
                case "79":
                    return new[] { new GAEB90LineDataElement { Name = GAEB90Strings.FILLER, Required = false } };
                case "80":
                    return new[] { new GAEB90LineDataElement { Name = GAEB90Strings.FILLER, Required = false } };
                case "81":
                    return new[] { new GAEB90LineDataElement { Name = GAEB90Strings.FILLER, Required = false } };
                case "82":
                    return new[] { new GAEB90LineDataElement { Name = GAEB90Strings.FILLER, Required = false } };
                case "83":
                    return new[] { new GAEB90LineDataElement { Name = GAEB90Strings.FILLER, Required = false } };
                case "84":
                    return new[] { new GAEB90LineDataElement { Name = GAEB90Strings.FILLER, Required = false } };
                case "85":
                    return new[] { new GAEB90LineDataElement { Name = GAEB90Strings.FILLER, Required = false } };
                case "86":
                    return new[] { new GAEB90LineDataElement { Name = GAEB90Strings.FILLER, Required = false } };
                case "87":
                    return new[] { new GAEB90LineDataElement { Name = GAEB90Strings.FILLER, Required = false } };
                case "88":
                    return new[] { new GAEB90LineDataElement { Name = GAEB90Strings.FILLER, Required = false } };
                case "89":
                    return new[] { new GAEB90LineDataElement { Name = GAEB90Strings.FILLER, Required = false } };
                // Any other prefix ends here, including numbers between the listed ones such as
                // "05" or "09". The message quotes the prefix that was read.
                default:
                    throw new ArgumentException("The given line type \"" + lineType + "\" is not valid for a GAEB 90 file.");
            }
        }

        /// <summary>
        /// Sets NumericalValue only for the names listed below. Any other name, including FILLER
        /// and the text fields, leaves the value as it was, which is null on a fresh element. The
        /// argument is how many trailing digits lie behind an implied decimal point. Content is
        /// passed as read: spaces around the digits are accepted, but a blank or non-numeric
        /// Content makes the conversion throw, so callers must choose which elements to convert.
        /// The switch keys on Name only, so a name converts the same way in every record type.
        /// </summary>
        internal void SetNumericalLineContent()
        {
            switch (Name)
            {
                // AENDSATZ keeps 3 of its 4 digits as decimals, so "1250" becomes 1.25.
                case GAEB90Strings.AENDSATZ:
                    SetNumericalLineContent(3);
                    break;
                case GAEB90Strings.ANZTEIL:
                    // A scale of 0 still converts. The loop does not run, so ANZTEIL, FILOAEND and
                    // ZAFRIST get the whole-number value of their digits.
                    SetNumericalLineContent(0);
                    break;
                case GAEB90Strings.ANGEBOTS:
                    SetNumericalLineContent(2);
                    break;
                case GAEB90Strings.ANGGRLOS:
                    SetNumericalLineContent(2);
                    break;
                case GAEB90Strings.ANGLOS:
                    SetNumericalLineContent(2);
                    break;
                case GAEB90Strings.AUFABDM:
                    SetNumericalLineContent(2);
                    break;
                // AUFABFAK has the finest scale, 6 decimals of its 7 characters. So "1050000"
                // becomes 1.05 and "0950000" becomes 0.95.
                case GAEB90Strings.AUFABFAK:
                    SetNumericalLineContent(6);
                    break;
                case GAEB90Strings.AUFLOHN:
                    SetNumericalLineContent(2);
                    break;
                case GAEB90Strings.EP:
                    SetNumericalLineContent(2);
                    break;
                case GAEB90Strings.EPANTEL1:
                    SetNumericalLineContent(2);
                    break;
                case GAEB90Strings.EPANTEL2:
                    SetNumericalLineContent(2);
                    break;
                case GAEB90Strings.EPANTEL3:
                    SetNumericalLineContent(2);
                    break;
                case GAEB90Strings.EPANTEL4:
                    SetNumericalLineContent(2);
                    break;
                case GAEB90Strings.EPZPF:
                    SetNumericalLineContent(3);
                    break;
                case GAEB90Strings.ERSTLOHN:
                    SetNumericalLineContent(2);
                    break;
                case GAEB90Strings.FILOAEND:
                    SetNumericalLineContent(0);
                    break;
                case GAEB90Strings.FREIEMEN:
                    SetNumericalLineContent(3);
                    break;
                case GAEB90Strings.GB:
                    SetNumericalLineContent(2);
                    break;
                case GAEB90Strings.LOSGRSUM:
                    SetNumericalLineContent(2);
                    break;
                case GAEB90Strings.LOSUMME:
                    SetNumericalLineContent(2);
                    break;
                case GAEB90Strings.LVSUMME:
                    SetNumericalLineContent(2);
                    break;
                // MENGE, UBMENGE, TEILMENG, FREIEMEN and VFREIEME all use 3 decimals. Every
                // 12-character field listed here uses 2.
                case GAEB90Strings.MENGE:
                    SetNumericalLineContent(3);
                    break;
                case GAEB90Strings.PAUSCH:
                    SetNumericalLineContent(2);
                    break;
                case GAEB90Strings.SEBETEIL:
                    SetNumericalLineContent(2);
                    break;
                case GAEB90Strings.SKONTO:
                    SetNumericalLineContent(2);
                    break;
                case GAEB90Strings.SUMME:
                    SetNumericalLineContent(2);
                    break;
                case GAEB90Strings.TEILMENG:
                    SetNumericalLineContent(3);
                    break;
                case GAEB90Strings.UBMENGE:
                    SetNumericalLineContent(3);
                    break;
                case GAEB90Strings.UST:
                    SetNumericalLineContent(2);
                    break;
                case GAEB90Strings.VEP:
                    SetNumericalLineContent(2);
                    break;
                case GAEB90Strings.VEPZPF:
                    SetNumericalLineContent(3);
                    break;
                case GAEB90Strings.VFREIEME:
                    SetNumericalLineContent(3);
                    break;
                case GAEB90Strings.VGB:
                    SetNumericalLineContent(2);
                    break;
                case GAEB90Strings.VZUSCHP:
                    SetNumericalLineContent(2);
                    break;
                case GAEB90Strings.VZUSCHSU:
                    SetNumericalLineContent(2);
                    break;
                case GAEB90Strings.ZAFRIST:
                    SetNumericalLineContent(0);
                    break;
                // ZEITANS is the only name with 4 decimals.
                case GAEB90Strings.ZEITANS:
                    SetNumericalLineContent(4);
                    break;
                case GAEB90Strings.ZUSCHPR:
                    SetNumericalLineContent(2);
                    break;
                case GAEB90Strings.ZUSCHSU:
                    SetNumericalLineContent(2);
                    break;
            }
        }

        /// <summary>
        /// Converts Content, then moves the decimal point left by dividing by 10 once per requested
        /// place, so the result is the digit value divided by 10 to the power charsBehindSeparator.
        /// Example with 2 places: "0000123456" becomes 123456, then 12345.6, then 1234.56. Decimal
        /// division by 10 is exact at these sizes, so no rounding creeps in.
        /// </summary>
        private void SetNumericalLineContent(int charsBehindSeparator)
        {
            int divider = 10;
            // NumericalValue is assigned fresh from Content each time. A second call therefore
            // recomputes the same result instead of dividing an already scaled value again.
            NumericalValue = Convert.ToDecimal(Content);
            for (; charsBehindSeparator > 0; charsBehindSeparator--)
            {
                // Dividing the nullable decimal by the int 10 keeps it non-null here, because it
                // was just set from a non-null conversion result.
                NumericalValue = NumericalValue / divider;
            }
        }
    }
}
