using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.GAEB90.LineClasses;

namespace Dravitia.GAEB.GAEB90.Reader.ReadLineFunctions.ReadLTElements
{
    /// <summary>
    /// Splits the lines of a GAEB 90 file into one list per element of the service specification
    /// </summary>
    public static class LinesToElement
    {
        /// <summary>
        /// Returns one list of lines per element on the level of the given lines. A batch (10 ... 33)
        /// and a group (11 ... 31, with the 32 that follows its 31) keep all lines they enclose in
        /// their own list; a new element starts with a contract rule (T0), a note text (20), a
        /// position (21, or 23 that does not continue the current position), a lone group end (32),
        /// a batch group (34) or an execution description (41). Lines of the project information
        /// (00 to 08, 45 to 47, 99) belong to no element and are left out.
        /// </summary>
        public static List<List<GAEB90_Line>> ListsByElement(this List<GAEB90_Line> lines)
        {
            var result = new List<List<GAEB90_Line>>();
            List<GAEB90_Line> currentElement = null;
            var batchDepth = 0;
            var openGroups = new Stack<string>();
            string closedGroupItemNumber = null;
            foreach (var line in lines)
            {
                if (batchDepth > 0 || openGroups.Count > 0)
                {
                    currentElement.Add(line);
                    TrackNesting(line, ref batchDepth, openGroups, ref closedGroupItemNumber);
                    continue;
                }

                if (IsProjectInformationLine(line.LineType))
                {
                    continue;
                }

                if (closedGroupItemNumber != null && line.LineType == LineTypeDefinitions.LineType_32 && GetItemNumber(line) == closedGroupItemNumber)
                {
                    // The sum line of the group that was just closed
                    currentElement.Add(line);
                    closedGroupItemNumber = null;
                    continue;
                }
                closedGroupItemNumber = null;

                if (currentElement == null || StartsNewElement(line, currentElement))
                {
                    currentElement = new List<GAEB90_Line>();
                    result.Add(currentElement);
                }
                currentElement.Add(line);
                TrackNesting(line, ref batchDepth, openGroups, ref closedGroupItemNumber);
            }
            return result;
        }

        private static void TrackNesting(GAEB90_Line line, ref int batchDepth, Stack<string> openGroups, ref string closedGroupItemNumber)
        {
            switch (line.LineType)
            {
                case LineTypeDefinitions.LineType_10:
                    batchDepth++;
                    break;
                case LineTypeDefinitions.LineType_33:
                    if (batchDepth > 0)
                    {
                        batchDepth--;
                    }
                    break;
                case LineTypeDefinitions.LineType_11:
                    openGroups.Push(GetItemNumber(line));
                    break;
                case LineTypeDefinitions.LineType_31:
                    if (openGroups.Count > 0)
                    {
                        closedGroupItemNumber = openGroups.Pop();
                    }
                    break;
                case LineTypeDefinitions.LineType_32:
                    // A group that is ended by its sum line without a close line
                    if (closedGroupItemNumber != GetItemNumber(line) && openGroups.Count > 0 && openGroups.Peek() == GetItemNumber(line))
                    {
                        openGroups.Pop();
                    }
                    closedGroupItemNumber = null;
                    break;
            }
        }

        private static bool StartsNewElement(GAEB90_Line line, List<GAEB90_Line> currentElement)
        {
            switch (line.LineType)
            {
                case LineTypeDefinitions.LineType_T0:
                case LineTypeDefinitions.LineType_10:
                case LineTypeDefinitions.LineType_11:
                case LineTypeDefinitions.LineType_20:
                case LineTypeDefinitions.LineType_21:
                case LineTypeDefinitions.LineType_32:
                case LineTypeDefinitions.LineType_34:
                case LineTypeDefinitions.LineType_41:
                    return true;
                case LineTypeDefinitions.LineType_23:
                    // The offer line continues a position that was opened by its 21 line
                    return currentElement[0].LineType != LineTypeDefinitions.LineType_21
                        || GetItemNumber(currentElement[0]) != GetItemNumber(line);
                default:
                    return false;
            }
        }

        private static bool IsProjectInformationLine(string lineType)
        {
            switch (lineType)
            {
                case LineTypeDefinitions.LineType_00:
                case LineTypeDefinitions.LineType_01:
                case LineTypeDefinitions.LineType_02:
                case LineTypeDefinitions.LineType_03:
                case LineTypeDefinitions.LineType_04:
                case LineTypeDefinitions.LineType_06:
                case LineTypeDefinitions.LineType_07:
                case LineTypeDefinitions.LineType_08:
                case LineTypeDefinitions.LineType_45:
                case LineTypeDefinitions.LineType_46:
                case LineTypeDefinitions.LineType_47:
                case LineTypeDefinitions.LineType_99:
                    return true;
                default:
                    return false;
            }
        }

        private static string GetItemNumber(GAEB90_Line line)
        {
            return line.ContentOfLine.FirstOrDefault(element => element.Name == GAEB90Strings.OZ)?.Content?.Trim();
        }
    }
}
