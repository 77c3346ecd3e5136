/*
 * Dispatches one element's lines to the matching reader by the type of its first line, so the list
 * must not be empty; Read_Batch and Read_ServiceSpecGroup call back into it for their nested lines
 * and share the same currentOrder counter.
 */
using System.Collections.Generic;
using Dravitia.GAEB.GAEB90.GAEB;
using Dravitia.GAEB.GAEB90.GAEB.ExecDescription;
using Dravitia.GAEB.GAEB90.LineClasses;
using Dravitia.GAEB.GAEB90.Reader.ReadLineFunctions;

namespace Dravitia.GAEB.GAEB90.Reader.ReadElements
{
    internal static class Read_GAEBElement
    {
        internal static GAEB90_File_Element Read(List<GAEB90_Line> elementLines, ref int currentOrder, out List<GAEB90_File_Element> additionalSameLevelElements)
        {
            // Only the service spec group readers replace this null, with a list of elements that
            // belong beside the returned one rather than inside it.
            additionalSameLevelElements = null;
            var firstLineType = elementLines[0].LineType;
            switch (firstLineType)
            {
                // Contract Rule
                case LineTypeDefinitions.LineType_T0:
                    return Read_ContractRule.Read(elementLines, ref currentOrder);

                // Batch
                case LineTypeDefinitions.LineType_10:
                    return Read_Batch.Read(elementLines, ref currentOrder);

                // ServiceSpecGroup
                case LineTypeDefinitions.LineType_11:
                    return Read_ServiceSpecGroup.Read(elementLines, ref currentOrder, out additionalSameLevelElements);

                // NoteText
                case LineTypeDefinitions.LineType_20:
                    return Read_NoteText.Read(elementLines, ref currentOrder);

                // Position
                case LineTypeDefinitions.LineType_21:
                // A position may start with either a type 21 or a type 23 line.
                case LineTypeDefinitions.LineType_23:
                    return Read_Position.Read(elementLines,  ref currentOrder);
                 
                // ServiceSpecGroup, again
                case LineTypeDefinitions.LineType_32:
                    // A type 32 line at the start means a group element made of its closing line
                    // alone, which Read_ServiceSpecGroup reads without a header.
                    return Read_ServiceSpecGroup.Read(elementLines, ref currentOrder, out additionalSameLevelElements);

                // BatchGroup
                case LineTypeDefinitions.LineType_34:
                    return Read_BatchGroup.Read(elementLines, ref currentOrder);

                // ExecDescr
                case LineTypeDefinitions.LineType_41:
                    return Read_ExecDescr.Read(elementLines, ref currentOrder);

                // Any other first line type gives null without using an order number; callers drop
                // null results.
                default:
                    return null;
            }
        }
    }
}
