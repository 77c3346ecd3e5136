/*
 * Reads a note text: each type 20 line fills the note's header fields, and each type 26 line adds
 * long text. That text is built up in StringBuilders that run parallel to LongTexts and is copied
 * in, trimmed at the end, after all lines are read.
 */
using System.Collections.Generic;
using System.Text;
using Dravitia.GAEB.GAEB90.GAEB;
using Dravitia.GAEB.GAEB90.LineClasses;
using Dravitia.GAEB.GAEB90.Reader.ReadLineFunctions.ReadLTElements;
using Dravitia.GAEB.GAEB90.Reader.ReadLineFunctions.ReadSingleLines;

namespace Dravitia.GAEB.GAEB90.Reader.ReadElements
{
    /// <summary>
    /// Reads GAEB elements that start with line type 20 (Open Remark), and end with type 29 (End of remark), and should
    /// return a NoteText object
    /// </summary>
    internal static class Read_NoteText
    {
        internal static NoteText Read(List<GAEB90_Line> elementLines, ref int currentOrder)
        {
            var resultNoteText = new NoteText();
            // The final loop assumes that entry i of this list belongs to LongTexts[i].
            var longTextLinesStringBuilders = new List<StringBuilder>();
            resultNoteText.Order = currentOrder++;
            foreach (var currentLine in elementLines)
            {
                switch (currentLine.LineType)
                {
                    case LineTypeDefinitions.LineType_20:
                        GAEB_90_LineReader.ReadLineType_20(currentLine, resultNoteText);
                        break;
                    case LineTypeDefinitions.LineType_26:
                        // LongTexts is created only on the first type 26 line, so a note without
                        // long text leaves it unset, and the final loop then has no builders to
                        // copy.
                        if (resultNoteText.LongTexts == null)
                        {
                            resultNoteText.LongTexts = new List<LongText>();
                        }
                        GAEB_90_LineReader.ReadLineType_26(currentLine, resultNoteText.LongTexts, longTextLinesStringBuilders);
                        break;
                    default:
                        break;
                }
            }
            for (int i = 0; i < longTextLinesStringBuilders.Count; i++)
            {
                resultNoteText.LongTexts[i].Text = longTextLinesStringBuilders[i].ToString().TrimEnd();
            }
            return resultNoteText;
        }

    }
}
