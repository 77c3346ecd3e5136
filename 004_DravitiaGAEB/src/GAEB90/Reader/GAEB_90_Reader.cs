using Dravitia.GAEB.GAEB90.GAEB;
using Dravitia.GAEB.GAEB90.Reader.ReadElements;
using Dravitia.GAEB.GAEB90.Reader.ReadLineFunctions;
using Dravitia.GAEB.GAEB90.Reader.ReadLineFunctions.ReadLTElements;
using Dravitia.GAEB.GAEB90.Reader.ReadLineFunctions.ReadSingleLines;
using Dravitia.GAEB.GAEB90.LineClasses;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Dravitia.GAEB.GAEB90.Reader
{
    /// <summary>
    /// Mit Hilfe dieser Klasse kann eine GAEB-90-Datei eingelesen werden.
    /// Bestandteile der Datei sind die InfoLines, Vertragsbedingungen, Positionen und die
    /// zur Datei gehörenden Lohnkostenangaben.
    /// </summary>
    public static class GAEB_90_Reader
    {
        public static GAEB_File_90 ReadGaeb90(Stream fileStream)
        {
            var lineParser = new Gaeb90LineParser(fileStream);
            var lines = lineParser.ParseLines();

            // Dispose of input stream, as we only expose GAEB_File_90 outside of the library
            try
            {
                fileStream.Dispose();
            }
            catch
            {

            }

            if (!lines.Any())
            {
                return null;
            }



            GAEB_File_90 fileToReturn = new GAEB_File_90();

            // Sort lines
            lines.Sort((x, y) => x.LineNumber.CompareTo(y.LineNumber));

            // Einlesen Projektbeschreibungen (Infozeilen, Busek, AVA, ...)
            ReadDescriptions(lines, fileToReturn);

            //If the GAEB Data is type 83, which does not require sub level elements, the 30 line must be removed
            //because it should not be included. If getting a "square" hierarchy is the goal, or if the source
            //GAEB file is 84, the 30 lines are actually needed.
            if (fileToReturn.ProjectInformation.ExchangePhase == DataExchangePhase.D83)
            {
                lines = lines.Where(curr => curr.LineType != "30").ToList();
            }

            // Split the lines into smaller lists, where every list element contains the lines for a single element
            var elementsList = LinesToElement.ListsByElement(lines);

            // Read Contract Rule
            ReadContractRules(elementsList, fileToReturn);

            // Read Elements
            ReadElements(elementsList, fileToReturn);

            // Restore the hierarchy for 84 files
            if (fileToReturn.ProjectInformation.ExchangePhase == DataExchangePhase.D84)
            {
                return RestoreElementsHierarchy(fileToReturn);
            }

            return fileToReturn;
        }

        /// <summary>
        /// Reads all Elements from the lines list
        /// </summary>
        /// <param name="elementsList">The lines List</param>
        /// <param name="fileToReturn">The File the info will be stored in</param>
        private static void ReadElements(List<List<GAEB90_Line>> elementsList, GAEB_File_90 fileToReturn)
        {
            var orderCounter = 1;
            for (int i = 1; i < elementsList.Count + 1; i++)
            {
                GAEB90_File_Element fileElement = Read_GAEBElement.Read(elementsList[i - 1], ref orderCounter, out List<GAEB90_File_Element> elementsToRemoveFromHighestLevel);

                if (fileElement != null)
                {
                    if (fileElement is BatchGroup fileElementBatchGroup)
                    {
                        if (fileToReturn.BatchGroups == null)
                        {
                            fileToReturn.BatchGroups = new List<BatchGroup>();
                        }
                        fileToReturn.BatchGroups.Add(fileElementBatchGroup);
                    }
                    else
                    {
                        fileToReturn.Elements.Add(fileElement);
                    }
                }

                if (elementsToRemoveFromHighestLevel != null)
                {
                    if (elementsToRemoveFromHighestLevel.Any(e => e != null))
                    {
                        fileToReturn.Elements.AddRange(elementsToRemoveFromHighestLevel.Where(e => e != null));
                    }
                }
            }
        }

        /// <summary>
        /// Reads the Projects Descriptions (info lines, firm, ...)
        /// </summary>
        /// <param name="lines"></param>
        /// <param name="fileToReturn"></param>
        private static void ReadDescriptions(List<GAEB90_Line> lines, GAEB_File_90 fileToReturn)
        {
            ReadProjectInformation(lines, fileToReturn);
            ReadFinishingDescription(lines, fileToReturn);
            ReadLabourCostChangeInfo(lines, fileToReturn);
        }

        /// <summary>
        /// Reads the Contract Rule
        /// </summary>
        /// <param name="elementsList">List of individual elements</param>
        /// <param name="fileToReturn"></param>
        private static void ReadContractRules(List<List<GAEB90_Line>> elementsList, GAEB_File_90 fileToReturn)
        {
            var contractRulesList = new List<ContractRule>();
            int orderCounter = 1;
            for (int i = 0; i < elementsList.Count; i++)
            {
                if (elementsList[i][0].LineType == "T0")
                {
                    if (i != elementsList.Count - 1)
                    {
                        var ruleElement = Read_GAEBElement.Read(elementsList[i], ref orderCounter, out List<GAEB90_File_Element> elementsToReturn) as ContractRule;
                        if (ruleElement != null)
                        {
                            contractRulesList.Add(ruleElement);
                            elementsList.RemoveAt(i);
                            i--;
                        }
                    }
                    else
                    {
                        var ruleElement = Read_GAEBElement.Read(elementsList[i], ref orderCounter, out List<GAEB90_File_Element> elementsToReturn) as ContractRule;
                        if (ruleElement != null)
                        {
                            fileToReturn.EndingContractRule = ruleElement;
                            fileToReturn.EndingContractRule.Order = 0;
                            elementsList.RemoveAt(i);
                            i--;
                        }
                    }
                }
            }

            if (contractRulesList.Count > 0)
            {
                if (contractRulesList.Count == 1)
                {
                    // Easy reading, only one rule
                    fileToReturn.BeginningContractRule = contractRulesList[0];
                }
                else
                {
                    // Combine all Contract Rules
                    var contractText = new StringBuilder();

                    foreach (var contracRule in contractRulesList)
                    {
                        contractText.AppendLine(contracRule.Text);
                        contractText.AppendLine();
                    }

                    fileToReturn.BeginningContractRule = new ContractRule();
                    fileToReturn.BeginningContractRule.Text = contractText.ToString().TrimEnd();
                    fileToReturn.BeginningContractRule.Order = 0;
                }
            }
        }
        
        /// <summary>
        /// Swaps the <see cref="Batch"/> that are inside of <see cref="ServiceSpecGroup"/> to the outside.
        /// </summary>
        /// <param name="input">File Generated from Parsing of a 84 File</param>
        /// <returns>Storted GAEB File</returns>
        public static GAEB_File_90 RestoreElementsHierarchy(GAEB_File_90 input)
        {
            if (input.ProjectInformation.ExchangePhase != DataExchangePhase.D84)
            {
                // Only 84 files need their hierarchy restored
                return input;
            }
            if (input.Elements == null || !input.Elements.Any())
            {
                // No Elements, no use
                return input;
            }

            if (input.Elements.First() is Batch && input.Elements.Count > 1)
            {
                // If we have a batch as the highest level and all highest level elements are
                // Batches or ServSpecGroups, each Batch gets its own hierarchy
                if (input.Elements.All(e => e is Batch || e is ServiceSpecGroup))
                {
                    // We create seperate lists for the individual Batch hierarchies
                    var seperatedHierarchies = new List<List<GAEB90_File_Element>>();
                    foreach (GAEB90_File_Element element in input.Elements)
                    {
                        if (element is Batch)
                        {
                            seperatedHierarchies.Add(new List<GAEB90_File_Element>());
                        }
                        seperatedHierarchies.Last().Add(element);
                    }

                    foreach (List<GAEB90_File_Element> singleHierarchy in seperatedHierarchies)
                    {
                        var highestLevelContainer = singleHierarchy.First() as Batch;
                        if (singleHierarchy.Count == 1)
                        {
                            // A batch without groups after it keeps the elements it was read with
                            continue;
                        }
                        for (int i = singleHierarchy.Count - 1; i > 0; i--)
                        {
                            // Every ServSpecGroup takes over the elements of the container before it
                            var servSpecGroup = singleHierarchy[i] as ServiceSpecGroup;
                            var previousElements = i == 1
                                ? highestLevelContainer.Elements
                                : (singleHierarchy[i - 1] as ServiceSpecGroup).Elements;
                            servSpecGroup.Elements = previousElements;
                        }

                        // The highest level container now holds the remaining elements of its hierarchy
                        var elementsListExceptHighestLevel = singleHierarchy.Skip(1).ToList();
                        highestLevelContainer.Elements = elementsListExceptHighestLevel;
                    }

                    input.Elements = input.Elements.Where(e => e is Batch).ToList();
                    return input;
                }
            }

            if (input.Elements.OfType<ServiceSpecGroup>().Any(curr => curr.Elements != null && curr.Elements.Count > 0) ||
                input.Elements.OfType<Batch>().Any())
            {
                return input;
            }
            List<GAEB90_File_Element> newElementsList = GetHighestLevelContainers(input.Elements).ToList();
            input.Elements = newElementsList;

            return input;
        }

        private static IEnumerable<GAEB90_File_Element> GetHighestLevelContainers(IEnumerable<GAEB90_File_Element> inputElements)
        {
            var inputElementsList = inputElements as IList<GAEB90_File_Element> ?? inputElements.ToList();
            int lengthOfHighestLevelServSpecGroupItemNumber = inputElementsList.OfType<ServiceSpecGroup>().Any()
                                ? inputElementsList.OfType<ServiceSpecGroup>().Select(curr => curr.ItemNumber.TrimEnd().Length).Min()
                                : 0;

            var currentTempElements = new List<GAEB90_File_Element>();

            foreach (var inputElement in inputElementsList)
            {
                if (lengthOfHighestLevelServSpecGroupItemNumber > 0)
                {
                    // If we already found a ServSpecGroup on the highest level, we reassign all following elements until we reach the next ServSpecGroup on the highest level
                    var currentHighestLevelServSpec = inputElement as ServiceSpecGroup;
                    if (currentHighestLevelServSpec != null && currentHighestLevelServSpec.ItemNumber.TrimEnd().Length == lengthOfHighestLevelServSpecGroupItemNumber)
                    {
                        currentHighestLevelServSpec.Elements = GetHighestLevelContainers(currentTempElements).ToList();
                        currentTempElements = new List<GAEB90_File_Element>();
                        yield return currentHighestLevelServSpec;
                        continue;
                    }
                }
                // In this case, the element is not a ServSpecGroup on the highest level, and we need to return it on the highest level later
                currentTempElements.Add(inputElement);
            }

            // Finishing up, if the last element is not a ServSpecGroup on the highest level, we need to return it as well
            foreach (var currentTempElement in currentTempElements)
            {
                yield return currentTempElement;
            }
        }


        private static void ReadFinishingDescription(List<GAEB90_Line> linesList, GAEB_File_90 fileToReturn)
        {
            if (fileToReturn.ProjectInformation == null) fileToReturn.ProjectInformation = new ProjectInformations();
            if (fileToReturn.ProjectInformation.FinishingDescription == null) fileToReturn.ProjectInformation.FinishingDescription = new GAEB.ProjectInfo.FinishingDescriptions();

            var ReadLine99 = false;
            foreach (var lineToRead in linesList)
            {
                if (lineToRead.LineType == "99" && !ReadLine99)
                {
                    GAEB_90_LineReader.ReadLineType_99(lineToRead, fileToReturn);
                    ReadLine99 = true;
                }
            }
        }

        /// <summary>
        /// Reads the Project Infos
        /// </summary>
        /// <param name="linesList"></param>
        /// <param name="fileToReturn"></param>
        private static void ReadProjectInformation(List<GAEB90_Line> linesList, GAEB_File_90 fileToReturn)
        {
            if (fileToReturn.ProjectInformation == null) fileToReturn.ProjectInformation = new ProjectInformations();
            if (fileToReturn.ProjectInformation.Information == null) fileToReturn.ProjectInformation.Information = new GAEB.ProjectInfo.Informations();
            if (fileToReturn.ProjectInformation.Information.PriceInformation == null) fileToReturn.ProjectInformation.Information.PriceInformation = new GAEB.ProjectInfo.Info.PriceInfo();

            fileToReturn.ProjectInformation.ExchangePhase = DataExchangePhase.Undefined;
            var ReadLine00 = false;
            var ReadLine01 = false;
            var ReadLine03 = false;
            var ReadLine04 = false;
            var ReadLine06 = false;
            var ReadLine07 = false;
            var ReadLine08 = false;
            foreach (var lineToRead in linesList)
            {
                switch (lineToRead.LineType)
                {
                    case "00":
                        if (ReadLine00) break;
                        GAEB_90_LineReader.ReadLineType_00(lineToRead, fileToReturn);
                        ReadLine00 = true;
                        break;
                    case "01":
                        if (ReadLine01) break;
                        GAEB_90_LineReader.ReadLineType_01(lineToRead, fileToReturn);
                        ReadLine01 = true;
                        break;
                    case "02":
                        GAEB_90_LineReader.ReadLineType_02(lineToRead, fileToReturn);
                        if (fileToReturn.ProjectInformation.Information.LabelingProject == null) break;
                        fileToReturn.ProjectInformation.Information.LabelingProject = fileToReturn.ProjectInformation.Information.LabelingProject.TrimEnd();
                        break;
                    case "03":
                        if (ReadLine03) break;
                        GAEB_90_LineReader.ReadLineType_03(lineToRead, fileToReturn);
                        ReadLine03 = true;
                        break;
                    case "04":
                        if (ReadLine04) break;
                        GAEB_90_LineReader.ReadLineType_04(lineToRead, fileToReturn);
                        ReadLine04 = true;
                        break;
                    case "06":
                        if (ReadLine06) break;
                        GAEB_90_LineReader.ReadLineType_06(lineToRead, fileToReturn);
                        ReadLine06 = true;
                        break;
                    case "07":
                        if (ReadLine07) break;
                        GAEB_90_LineReader.ReadLineType_07(lineToRead, fileToReturn);
                        ReadLine07 = true;
                        break;
                    case "08":
                        if (!ReadLine08)
                        {
                            GAEB_90_LineReader.ReadLineType_08(lineToRead, fileToReturn);
                            ReadLine08 = true;
                        }
                        break;
                    default:
                        continue;
                }
            }
        }

        /// <summary>
        /// Reads the additional info for the Labour Cost Index
        /// </summary>
        /// <param name="linesList"></param>
        /// <param name="fileToReturn"></param>
        private static void ReadLabourCostChangeInfo(List<GAEB90_Line> linesList, GAEB_File_90 fileToReturn)
        {
            // Line Type 47 and all normal lines
            bool ReadLine47 = false;
            foreach (var lineToRead in linesList)
            {
                if (lineToRead.LineType == "47" && !ReadLine47)
                {
                    ReadLine47 = true;
                    fileToReturn.ProjectInformation.WholeServSpecLabourCostChangeInformation = ReadTotalServSpecLabourCostChangeInformation(lineToRead);
                }
            }

            // Line Types 45 and 46
            List<List<GAEB90_Line>> ErrorBinarySortedLines = new List<List<GAEB90_Line>>();

            foreach (var lineToRead in linesList)
            {
                if (lineToRead.LineType == "45")
                {
                    ErrorBinarySortedLines.Add(new List<GAEB90_Line>());
                    ErrorBinarySortedLines[ErrorBinarySortedLines.Count - 1].Add(lineToRead);
                }
                else if (lineToRead.LineType == "46" && ErrorBinarySortedLines.Count > 0 && ErrorBinarySortedLines[ErrorBinarySortedLines.Count - 1].Count > 0)
                {
                    ErrorBinarySortedLines[ErrorBinarySortedLines.Count - 1].Add(lineToRead);
                }
            }

            if (ErrorBinarySortedLines.Any())
            {
                foreach (var binarSorterElement in ErrorBinarySortedLines)
                {
                    fileToReturn.ProjectInformation.LabourCostChangeInformation.Add(ReadSingleLabourCostChangeInfo(binarSorterElement));
                }
            }
        }

        private static GAEB.ProjectInfo.LabourCostChangeInformations ReadSingleLabourCostChangeInfo(List<GAEB90_Line> linesList)
        {
            GAEB.ProjectInfo.LabourCostChangeInformations returningInformation = new GAEB.ProjectInfo.LabourCostChangeInformations();

            var ReadLine45 = false;
            foreach (var lineToRead in linesList)
            {
                switch (lineToRead.LineType)
                {
                    case "45":
                        if (ReadLine45) break;
                        GAEB_90_LineReader.ReadLineType_45(lineToRead, returningInformation);
                        ReadLine45 = true;
                        break;
                    case "46":
                        GAEB_90_LineReader.ReadLineType_46(lineToRead, returningInformation);
                        break;
                    default:
                        continue;
                }
            }

            return returningInformation;
        }

        private static GAEB.ProjectInfo.LabourCostChangeInformations ReadTotalServSpecLabourCostChangeInformation(GAEB90_Line lineToRead)
        {
            GAEB.ProjectInfo.LabourCostChangeInformations returningInformation = new GAEB.ProjectInfo.LabourCostChangeInformations();
            GAEB_90_LineReader.ReadLineType_47(lineToRead, returningInformation);
            return returningInformation;
        }
    }
}
