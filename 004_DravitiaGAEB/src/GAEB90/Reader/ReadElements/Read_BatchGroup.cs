using System.Collections.Generic;
using Dravitia.GAEB.GAEB90.GAEB;
using Dravitia.GAEB.GAEB90.Reader.ReadLineFunctions;
using Dravitia.GAEB.GAEB90.LineClasses;
using Dravitia.GAEB.GAEB90.Reader.ReadLineFunctions.ReadSingleLines;
using Dravitia.GAEB.GAEB90.Reader.ReadLineFunctions.ReadLTElements;

namespace Dravitia.GAEB.GAEB90.Reader.ReadElements
{
    /// <summary>
    /// Builds a BatchGroup from its header line and the batch numbers of its call lines; other
    /// lines in the element are not turned into children.
    /// </summary>
    internal static class Read_BatchGroup
    {
        internal static BatchGroup Read(List<GAEB90_Line> elementLines, ref int currentOrder)
        {
            var resultBatchGroup = new BatchGroup();
            resultBatchGroup.Order = currentOrder++;

            var batchGroupHeaderRead = false;
            var batchGroupClosingLineRead = false;
            foreach (var currentLine in elementLines)
            {
                switch (currentLine.LineType)
                {
                    case LineTypeDefinitions.LineType_34:
                        // Only the first header line is read; repeated headers are ignored.
                        if (!batchGroupHeaderRead)
                        {
                            GAEB_90_LineReader.ReadLineType_34(currentLine, resultBatchGroup);
                            batchGroupHeaderRead = true;
                        }
                        break;

                    case LineTypeDefinitions.LineType_35:
                        // Every call line adds its batch numbers to the group.
                        if (!batchGroupClosingLineRead)
                        {
                            batchGroupClosingLineRead = true;
                        }
                        GAEB_90_LineReader.ReadLineType_35(currentLine, resultBatchGroup);
                        break;
                }
            }
            return resultBatchGroup;
        }

    }
}
