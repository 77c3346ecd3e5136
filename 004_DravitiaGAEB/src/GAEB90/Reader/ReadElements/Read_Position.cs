using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dravitia.GAEB.GAEB90.GAEB;
using Dravitia.GAEB.GAEB90.GAEB.PositionComponents;
using Dravitia.GAEB.GAEB90.LineClasses;
using Dravitia.GAEB.GAEB90.Reader.ReadLineFunctions.ReadLTElements;
using Dravitia.GAEB.GAEB90.Reader.ReadLineFunctions.ReadSingleLines;

namespace Dravitia.GAEB.GAEB90.Reader.ReadElements
{
    internal static class Read_Position
    {
        internal static Position Read(List<GAEB90_Line> elementLines, ref int currentOrder)
        {
            var resultPosition = new Position();
            resultPosition.Order = currentOrder++;

            // Each flag is set on the first line of its type even when that line is not applied
            // because a sub description already exists, so any later line of that type is ignored
            // too. For 21, 24, 22 the 22 line is skipped but still marks mainPosTextRead.
            var positionHeaderRead = false;
            var mainPosTextRead = false;
            var statTextRead = false;
            var headerOrClosingLineRead = false;
            var shortTextWithSubDescRead = false;
            // longTextsWithoutSubDescr[i] belongs to the position's LongTexts[i], and
            // longTextsWithSubDescr[k][l] belongs to SubDescriptions[k].LongTexts[l]; the loops
            // after the switch rely on these pairings.
            var longTextsWithoutSubDescr = new List<StringBuilder>();
            var longTextsWithSubDescr = new List<List<StringBuilder>>();
            foreach (var currentLine in elementLines)
            {
                switch (currentLine.LineType)
                {
                    // Start of Position
                    case LineTypeDefinitions.LineType_21:
                        if (!positionHeaderRead)
                        {
                            positionHeaderRead = true;
                            if (resultPosition.SubDescriptions == null)
                            {
                                // If SubDescr is not null, this means that there already have been reded one
                                //  and none can be added afterwards
                                GAEB_90_LineReader.ReadLineType_21(currentLine, resultPosition);
                            }
                        }
                        break;

                    // Second part of position header
                    case LineTypeDefinitions.LineType_22:
                        if (!mainPosTextRead)
                        {
                            mainPosTextRead = true;
                            if (resultPosition.SubDescriptions == null)
                            {
                                // If SubDescr is not null, this means that there already have been reded one
                                //  and none can be added afterwards
                                GAEB_90_LineReader.ReadLineType_22(currentLine, resultPosition);
                            }
                        }
                        break;

                    // Second part of static part of position header
                    case LineTypeDefinitions.LineType_23:
                        if (!statTextRead)
                        {
                            statTextRead = true;
                            if (resultPosition.SubDescriptions == null)
                            {
                                // If SubDescr is not null, this means that there already have been reded one
                                //  and none can be added afterwards
                                GAEB_90_LineReader.ReadLineType_23(currentLine, resultPosition);
                            }
                        }
                        break;

                    // Sub Description for Position, triggers a next
                    case LineTypeDefinitions.LineType_24:
                        if (resultPosition.SubDescriptions == null)
                        {
                            // Every type 24 line adds both a new SubDescription and an empty
                            // builder list, which keeps longTextsWithSubDescr at one entry per sub
                            // description.
                            resultPosition.SubDescriptions = new List<SubDescription>();
                        }
                        resultPosition.SubDescriptions.Add(new SubDescription());
                        longTextsWithSubDescr.Add(new List<StringBuilder>());
                        GAEB_90_LineReader.ReadLineType_24(currentLine, resultPosition.SubDescriptions.Last());
                        break;

                    // Short Text
                    case LineTypeDefinitions.LineType_25:
                        if (resultPosition.SubDescriptions == null)
                        {
                            if (resultPosition.ShortTexts == null)
                            {
                                resultPosition.ShortTexts = new List<ShortText>();
                            }
                            GAEB_90_LineReader.ReadLineType_25(currentLine, resultPosition.ShortTexts);
                        }
                        else
                        {
                            if (resultPosition.SubDescriptions.Last().ShortText == null)
                            {
                                resultPosition.SubDescriptions.Last().ShortText = new ShortText();
                            }
                            GAEB_90_LineReader.ReadLineType_25(currentLine, resultPosition.SubDescriptions.Last().ShortText);
                        }
                        break;

                    // Long Text
                    case LineTypeDefinitions.LineType_26:
                        // Long text follows the same split as short text; the position-level list
                        // and each sub description's list are created on first use.
                        if (resultPosition.SubDescriptions == null)
                        {
                            if (resultPosition.LongTexts == null)
                            {
                                resultPosition.LongTexts = new List<LongText>();
                            }
                            GAEB_90_LineReader.ReadLineType_26(currentLine, resultPosition.LongTexts, longTextsWithoutSubDescr);
                        }
                        else
                        {
                            if (resultPosition.SubDescriptions.Last().LongTexts == null)
                            {
                                resultPosition.SubDescriptions.Last().LongTexts = new List<LongText>();
                            }
                            GAEB_90_LineReader.ReadLineType_26(currentLine, resultPosition.SubDescriptions.Last().LongTexts, longTextsWithSubDescr.Last());
                        }
                        break;

                    // Quantity Assignment
                    case LineTypeDefinitions.LineType_27:
                        if (resultPosition.SubDescriptions != null)
                        {
                            // Quantity assignment is not supported for items with sub descriptions
                            break;
                        }
                        // The list is created before the blank check, so a position whose type 27
                        // lines are all blank ends up with an empty, non-null QuantityAssignments.
                        if (resultPosition.QuantityAssignments == null)
                        {
                            resultPosition.QuantityAssignments = new List<QuantityAssignment>();
                        }
                        // If the current line is totally blank, we don't read it as a quantity specification
                        var currentLineContainsValues = currentLine.ContentOfLine.Any(currentLineContent => !currentLineContent.IsEmpty);
                        if (!currentLineContainsValues)
                        {
                            break;
                        }
                        resultPosition.QuantityAssignments.Add(new QuantityAssignment());
                        GAEB_90_LineReader.ReadLineType_27(currentLine, resultPosition.QuantityAssignments.Last());
                        break;

                    // Execution Description
                    case LineTypeDefinitions.LineType_28:
                        // At position level only the first type 28 line is read. In a sub
                        // description, every type 28 line is passed on together with the position,
                        // as long as the sub description has neither repeat reference set.
                        if (resultPosition.SubDescriptions == null)
                        {
                            if (!headerOrClosingLineRead)
                            {
                                GAEB_90_LineReader.ReadLineType_28(currentLine, resultPosition);
                                headerOrClosingLineRead = true;
                            }
                        }
                        else
                        {
                            // we can only add an Executive Description if no 
                            // repeat reference was set for this sub description
                            var subDesc = resultPosition.SubDescriptions.Last();
                            if (subDesc.RepeatRefExecDescr == null && subDesc.RepeatTextDescription == null)
                            {
                                GAEB_90_LineReader.ReadLineType_28(currentLine, subDesc, resultPosition);
                            }
                        }
                        break;

                    // External reference
                    case LineTypeDefinitions.LineType_30:
                        if (resultPosition.SubDescriptions == null)
                        {
                            // The external reference is read once and only while no sub
                            // description exists; a type 30 line after a type 24 line is ignored.
                            if (!shortTextWithSubDescRead)
                            {
                                shortTextWithSubDescRead = true;
                                GAEB_90_LineReader.ReadLineType_30(currentLine, resultPosition);
                            }
                        }
                        break;

                    // Any other line type is ignored.
                    default:
                        break;
                }

            }

            // Each collected long text is stored with its trailing whitespace removed.
            for (int i = 0; i < longTextsWithoutSubDescr.Count; i++)
            {
                resultPosition.LongTexts[i].Text = longTextsWithoutSubDescr[i].ToString().TrimEnd();
            }
            // Index i walks the sub descriptions in the order their type 24 lines appeared, and k
            // walks the long texts within each one.
            for (int i = 0; i < longTextsWithSubDescr.Count; i++)
            {
                for (int k = 0; k < longTextsWithSubDescr[i].Count; k++)
                {
                    resultPosition.SubDescriptions[i].LongTexts[k].Text = longTextsWithSubDescr[i][k].ToString().TrimEnd();
                }
            }
            return resultPosition;
        }
    }
}
