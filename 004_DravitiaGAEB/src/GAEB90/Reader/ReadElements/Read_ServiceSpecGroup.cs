/*
 * Reads a service specification group: its own header lines (11, 12) and closing lines (31, 32)
 * are filled into the group. All other lines, including those of nested groups, are split into
 * elements and read recursively through Read_GAEBElement.Read. Children whose item number has the
 * same trimmed length as the group's are returned through sameLevelFileElements, so the caller
 * places them beside the group instead of inside it. The group takes its order number before its
 * children, which then continue the shared counter.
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
    internal static class Read_ServiceSpecGroup
    {
        internal static ServiceSpecGroup Read(List<GAEB90_Line> elementLines, ref int currentOrder, out List<GAEB90_File_Element> sameLevelFileElements)
        {
            // sameLevelFileElements is always a list, empty when nothing is passed up, including
            // on the early return below.
            sameLevelFileElements = new List<GAEB90_File_Element>();
            var resultServiceSpec = new ServiceSpecGroup();
            resultServiceSpec.Order = currentOrder++;
            // An element made only of a type 32 line gives a group holding just that closing data,
            // with no header or children.
            if (elementLines.Count == 1 
                && elementLines[0].LineType == LineTypeDefinitions.LineType_32)
            {
                GAEB_90_LineReader.ReadLineType_32(elementLines[0], resultServiceSpec);
                return resultServiceSpec;
            }

            // Nesting is tracked by counting opened (11) and closed (31) groups. The first 11 is
            // this group's header, and a 12 belongs here only until a second 11 appears. A 31
            // belongs here when it closes the last group still open, and a 32 when every opened
            // group has been closed. For 11, 21, 11, 21, 31, 31 the first 11 and the last 31 are
            // read here; the inner 11, both 21 lines and the first 31 become child lines.
            var subsectionStartCount = 0;
            var subsectionCloseCount = 0;
            var lines = new List<GAEB90_Line>();
            foreach (var currentLine in elementLines)
            {
                switch (currentLine.LineType)
                {
                    case LineTypeDefinitions.LineType_11:
                        if (subsectionStartCount == 0)
                        {
                            GAEB_90_LineReader.ReadLineType_11(currentLine, resultServiceSpec);
                        }
                        else
                        {
                            lines.Add(currentLine);
                        }
                        subsectionStartCount++;
                        break;

                    case LineTypeDefinitions.LineType_12:
                        if (subsectionStartCount == 1)
                        {
                            GAEB_90_LineReader.ReadLineType_12(currentLine, resultServiceSpec);
                        }
                        else
                        {
                            lines.Add(currentLine);
                        }
                        break;

                    case LineTypeDefinitions.LineType_31:
                        if (subsectionCloseCount == subsectionStartCount - 1)
                        {
                            GAEB_90_LineReader.ReadLineType_31(currentLine, resultServiceSpec);
                        }
                        else
                        {
                            lines.Add(currentLine);
                        }
                        subsectionCloseCount++;
                        break;

                    case LineTypeDefinitions.LineType_32:
                        if (subsectionCloseCount == subsectionStartCount)
                        {
                            GAEB_90_LineReader.ReadLineType_32(currentLine, resultServiceSpec);
                        }
                        else
                        {
                            lines.Add(currentLine);
                        }
                        break;

                    default:
                        lines.Add(currentLine);
                        break;
                }
            }
            if (lines.Count > 0)
            {
                resultServiceSpec.Elements = new List<GAEB90_File_Element>();
                // Empty line lists are dropped because Read_GAEBElement.Read reads the first line
                // of each list.
                var elements = lines.ListsByElement().Where(currentLines => currentLines.Count > 0).ToList();
                foreach (var currentLine in elements)
                {
                    var resultElement = Read_GAEBElement.Read(
                        currentLine, 
                        ref currentOrder,
                        out var additionalElements);
                    // The child's own result and any elements it passed up are handled alike, with
                    // nulls removed.
                    var elementList = new List<GAEB90_File_Element> { resultElement }.Concat(additionalElements ?? Enumerable.Empty<GAEB90_File_Element>())
                        .Where(e => e != null)
                        .ToList();
                    foreach (var element in elementList)
                    {
                        // Item number lengths are compared after trimming. If both item numbers
                        // are null, both lengths are null and compare equal, so the child is still
                        // passed up.
                        switch (element)
                        {
                            // As a ServiceSpecGroup can close simeltaniously with a different GROUP,
                            // these gruop positions need to be added to the parent as GAEB90_File_Element, instead of to its own
                            // Elements, which is not supported for GAEB90_File_Element, otherwise it would have been done.
                            case ServiceSpecGroup groupElement when groupElement.ItemNumber?.Trim().Length == resultServiceSpec.ItemNumber?.Trim().Length:
                                sameLevelFileElements.Add(groupElement);
                                break;

                            // As a ServiceSpecGroup can close simeltaniously with a Position,
                            // this Position needs to be added to the parent as GAEB90_File_Element, instead of to its own
                            // Elements, which is not supported for GAEB90_File_Element, otherwise it would have been done.
                            case Position positionElement when positionElement.ItemNumber?.Trim().Length == resultServiceSpec.ItemNumber?.Trim().Length:
                                sameLevelFileElements.Add(positionElement);
                                break;

                            // Children whose item number has a different length, and all other
                            // element types, stay inside this group's Elements.
                            default:
                                resultServiceSpec.Elements.Add(element);
                                break;
                        }
                    }
                }
            }
            return resultServiceSpec;
        }
    }
}
