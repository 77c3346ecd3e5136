/*
 * Builds a Batch from one element's lines: the batch's own type 10 and type 33 lines fill its
 * header and closing data, and every other line, nested 10/33 pairs included, is split into child
 * elements that are read back through Read_GAEBElement.Read. The batch takes its order number
 * before its children, which then continue the shared counter.
 */
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.GAEB90.GAEB;
using Dravitia.GAEB.GAEB90.Reader.ReadLineFunctions;
using Dravitia.GAEB.GAEB90.LineClasses;
using Dravitia.GAEB.GAEB90.Reader.ReadLineFunctions.ReadSingleLines;
using Dravitia.GAEB.GAEB90.Reader.ReadLineFunctions.ReadLTElements;

namespace Dravitia.GAEB.GAEB90.Reader.ReadElements
{
    internal static class Read_Batch
    {
        internal static Batch Read(List<GAEB90_Line> elementLines, ref int currentOrder)
        {
            var resultBatch = new Batch();
            resultBatch.Order = currentOrder++;

            // A type 10 line belongs to this batch while both counts are equal, and a type 33 line
            // while exactly one header is open. For 10, X, 10, Y, 33, 33 the first 10 and the last
            // 33 are read here; X, the inner 10, Y and the first 33 become child lines.
            var batchHeaderCount = 0;
            var batchPositionCount = 0;
            var lines = new List<GAEB90_Line>();
            foreach (var currentLine in elementLines)
            {
                switch (currentLine.LineType)
                {
                    case LineTypeDefinitions.LineType_10:
                        if (batchHeaderCount == batchPositionCount)
                        {
                            GAEB_90_LineReader.ReadLineType_10(currentLine, resultBatch);
                        }
                        else
                        {
                            lines.Add(currentLine);
                        }
                        batchHeaderCount++;
                        break;

                    case LineTypeDefinitions.LineType_33:
                        if (batchHeaderCount == batchPositionCount + 1)
                        {
                            GAEB_90_LineReader.ReadLineType_33(currentLine, resultBatch);
                        }
                        else
                        {
                            lines.Add(currentLine);
                        }
                        batchPositionCount++;
                        break;

                    default:
                        lines.Add(currentLine);
                        break;
                }
            }
            // Elements is assigned only when child lines exist; otherwise it keeps the Batch
            // default.
            if (lines.Count > 0)
            {
                resultBatch.Elements = new List<GAEB90_File_Element>();
                var elements = lines.ListsByElement();
                foreach (var currentLine in elements)
                {
                    var resultElement = Read_GAEBElement.Read(
                        currentLine,
                        ref currentOrder,
                        out var additionalElements);
                    // Null results are skipped, and any non-null extra same-level elements are
                    // appended after the result.
                    if (resultElement != null)
                    {
                        resultBatch.Elements.Add(resultElement);
                    }
                    if (additionalElements != null)
                    {
                        if (additionalElements.Any(e => e != null))
                        {
                            resultBatch.Elements.AddRange(additionalElements.Where(e => e != null));
                        }
                    }
                }
            }
            return resultBatch;
        }

    }
}
