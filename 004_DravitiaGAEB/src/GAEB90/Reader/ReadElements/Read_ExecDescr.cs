/*
 * Reads an execution description: the first type 41 line fills the header, each type 42 line opens
 * a new block, and type 25 and 26 lines add short and long text to the most recently opened block.
 * Long text is gathered in StringBuilders kept in longTexts, a list parallel to Blocks, and is
 * copied into the LongText objects only after all lines are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dravitia.GAEB.GAEB90.GAEB;
using Dravitia.GAEB.GAEB90.Reader.ReadLineFunctions;
using Dravitia.GAEB.GAEB90.LineClasses;
using Dravitia.GAEB.GAEB90.Reader.ReadLineFunctions.ReadSingleLines;
using Dravitia.GAEB.GAEB90.Reader.ReadLineFunctions.ReadLTElements;
using Dravitia.GAEB.GAEB90.GAEB.ExecDescription;

namespace Dravitia.GAEB.GAEB90.Reader.ReadElements
{
    internal static class Read_ExecDescr
    {
        internal static ExecutionDescription Read(List<GAEB90_Line> elementLines, ref int currentOrder)
        {
            var resultExecDescr = new ExecutionDescription();
            resultExecDescr.Order = currentOrder++;

            // longTexts[k] holds the builders for Blocks[k], and its entry l belongs to
            // Blocks[k].LongTexts[l]; the final loop depends on both pairings staying aligned.
            var longTexts = new List<List<StringBuilder>>();
            var execRefRead = false;
            foreach (var currentLine in elementLines)
            {
                switch (currentLine.LineType)
                {
                    case LineTypeDefinitions.LineType_25:
                        // Text lines that come before the first type 42 line have no block to
                        // attach to and are dropped.
                        if (resultExecDescr.Blocks == null)
                        {
                            break;
                        }
                        GAEB_90_LineReader.ReadLineType_25(currentLine, resultExecDescr.Blocks.Last().ShortText);
                        break;

                    case LineTypeDefinitions.LineType_26:
                        if (resultExecDescr.Blocks == null)
                        {
                            break;
                        }
                        GAEB_90_LineReader.ReadLineType_26(currentLine, resultExecDescr.Blocks.Last().LongTexts, longTexts.Last());
                        break;

                    case LineTypeDefinitions.LineType_41:
                        if (!execRefRead)
                        {
                            execRefRead = true;
                            GAEB_90_LineReader.ReadLineType_41(currentLine, resultExecDescr);
                        }
                        break;

                    case LineTypeDefinitions.LineType_42:
                        if (resultExecDescr.Blocks == null)
                        {
                            resultExecDescr.Blocks = new List<ExecDescriptionBlock>();
                        }
                        resultExecDescr.Blocks.Add(new ExecDescriptionBlock());
                        GAEB_90_LineReader.ReadLineType_42(currentLine, resultExecDescr.Blocks.Last());
                        // Each new block gets a fresh ShortText and LongTexts list, and a matching
                        // empty builder list is added so longTexts keeps one entry per block.
                        resultExecDescr.Blocks.Last().ShortText = new ShortText();
                        resultExecDescr.Blocks.Last().LongTexts = new List<LongText>();
                        longTexts.Add(new List<StringBuilder>());
                        break;
                }
            }
            for (int k = 0; k < longTexts.Count; k++)
            {
                for (int l = 0; l < longTexts[k].Count; l++)
                {
                    if (resultExecDescr.Blocks != null)
                    {
                        // Trailing whitespace is trimmed from each assembled long text before it
                        // is stored.
                        resultExecDescr.Blocks[k].LongTexts[l].Text = longTexts[k][l].ToString().TrimEnd();
                    }
                }
            }
            return resultExecDescr;
        }

    }
}
