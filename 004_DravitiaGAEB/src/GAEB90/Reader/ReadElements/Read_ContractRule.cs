/*
 * Reads a contract rule element by joining the text of all its T1 long text lines into one
 * StringBuilder through ReadLineType_T1; the T0 start and T9 end markers and any other line types
 * add nothing.
 */
using System.Collections.Generic;
using System.Text;
using Dravitia.GAEB.GAEB90.GAEB;
using Dravitia.GAEB.GAEB90.LineClasses;
using Dravitia.GAEB.GAEB90.Reader.ReadLineFunctions.ReadSingleLines;
using Dravitia.GAEB.GAEB90.Reader.ReadLineFunctions.ReadLTElements;

namespace Dravitia.GAEB.GAEB90.Reader.ReadElements
{
    internal static class Read_ContractRule
    {
        internal static ContractRule Read(List<GAEB90_Line> elementLines, ref int currentOrder)
        {
            var longTextBuilder = new StringBuilder();
            foreach (var currentLine in elementLines)
            {
                switch (currentLine.LineType)
                {
                    // Start of longtext
                    case LineTypeDefinitions.LineType_T0:
                        // Do nothing, just for readability
                        break;

                    // Regular longtext line
                    case LineTypeDefinitions.LineType_T1:
                        GAEB_90_LineReader.ReadLineType_T1(currentLine, longTextBuilder);
                        break;
                    
                    // End of longtext
                    case LineTypeDefinitions.LineType_T9:
                        // Do nothing, only for readability
                        break;
                }
            }
            // The order number is taken only after the loop, which has the same effect because no
            // nested element uses the counter here; the text is not trimmed, and an element
            // without T1 lines gives an empty string.
            return new ContractRule
            {
                Order = currentOrder++,
                Text = longTextBuilder.ToString()
            };
        }

    }
}
