using Dravitia.GAEB.GAEBXML.Reader.RepairTool;
using Dravitia.GAEB.GAEBXML.Reader.RepairTool.V2_0;
using Dravitia.GAEB.GAEBXML.Reader.RepairTool.V2_1;
using Dravitia.GAEB.GAEBXML.Reader.RepairTool.V3_0;
using Dravitia.GAEB.GAEBXML.Reader.RepairTool.V3_1_2007;
using Dravitia.GAEB.GAEBXML.Reader.RepairTool.V3_1_2009;
using Dravitia.GAEB.GAEBXML.Reader.RepairTool.V3_2_2013;
using Dravitia.GAEB.GAEBXML.Reader.RepairTool.V3_2_2014;
using Dravitia.GAEB.GAEBXML.Reader.RepairTool.V3_2_3;
using Dravitia.GAEB.GAEBXML.Reader.RepairTool.V3_3;
using Dravitia.GAEB.GAEBXML.Reader.RepairTool.V3_3_2019;
using Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using Dravitia.GAEB.GAEBXML.Schemas.V2_1;
using Dravitia.GAEB.GAEBXML.Schemas.V3_0;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2_3;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using Dravitia.GAEB.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Linq;

namespace Dravitia.GAEB.GAEBXML.Reader
{
    /// <summary>
    /// Entry point for GAEB XML files: detects the version, applies structural fixes, then
    /// deserializes into the matching version model, retrying with repair steps on failure.
    /// </summary>
    public static class GAEB_XML_Reader
    {
        public static GAEB_File_XML ReadGaebxml(Stream fileAsStream)
        {
            return ReadGaebxml(fileAsStream, null);
        }

        /// <summary>
        /// The callback receives the parsed XDocument before it is re-serialized to a string, so
        /// changes made there reach every later step. It is not invoked when the stream cannot be
        /// parsed as XML.
        /// </summary>
        public static GAEB_File_XML ReadGaebxml(Stream fileAsStream, Action<XDocument> xmlDeserializationCallback)
        {
            if (fileAsStream == null)
            {
                throw new ArgumentNullException(nameof(fileAsStream));
            }

            // First read the file, which will read it as unicode, UTF8, ...
            // depending on the actual file
            string fileAsString = ReadFileAsString(fileAsStream, xmlDeserializationCallback);

            // Now get the file informations
            List<Exception> exceptionsWhileAnalyzingFile;
            // The factory may hand back a rewritten file string through the out parameter, so the
            // original string must not be used after this call.
            FileInformations fileInfo = FileInformationsFactory.GetFileInformationsForGaebXmlFile(fileAsString, out fileAsString, out exceptionsWhileAnalyzingFile);

            // These structural fixes run once, before any deserialization attempt, and only when
            // the analysis flagged the matching pattern. Each fix takes the output of the previous
            // one, so their order matters.
            if (fileInfo.ContainsTextComplements)
            {
                fileAsString = FixTextComplements.Fix(fileAsString);

                // Only 3.0, 3.0beta and 3.1 keep nested text complements; the flag passed below is
                // inverted, so for all other versions the nesting is flattened.
                var containsTextComplementsNested =
                    fileInfo.VersionOfFile == GAEB_XML_Version.V3_0 ||
                    fileInfo.VersionOfFile == GAEB_XML_Version.V3_0beta ||
                    fileInfo.VersionOfFile == GAEB_XML_Version.V3_1;

                fileAsString = FixNestedTextComplements.Fix(fileAsString, !containsTextComplementsNested);
            }

            if (fileInfo.ContainsParagraphsWithTextElements)
            {
                fileAsString = FixParagraphsWithText.Fix(fileAsString);
            }

            if (fileInfo.ContainsDescriptionsWithMultipleChildElements)
            {
                fileAsString = FixDescriptionsWithMultipleChildElements.Fix(fileAsString);
            }

            if (fileInfo.ContainsSpanElementsWithChildElements)
            {
                fileAsString = FixSpanElementsWithChildElements.Fix(fileAsString);
            }

            if (fileInfo.HasEmptyDeclaredNamespaces)
            {
                fileAsString = FixEmptyNamespaces.Fix(fileAsString);
            }

            if (fileInfo.ContainsItemListElementsWithNestedBoQCtgyElements)
            {
                fileAsString = FixItemListWithNestedBoQCtgyElements.Fix(fileAsString);
            }

            if(fileInfo.ContainsDescriptionsWithDirectTextContents)
            {
                fileAsString = FixDescriptionsWithDirectTextContent.Fix(fileAsString);
            }
            


            // The basic deserialization attempt happens in RecoverFromSerializationExceptionsEvent
            // Each GAEB XML version has its own fix methods that deal with potential
            // issues for the respective versions in a quick and performant way
            // These methods can throw exceptions again, in this case we have to start with the recovery steps
            // No exception means there is nothing to recover, so we can directly return the file
            GAEB_File_XML deserializedFile = null;
            // The repair loop starts at the first repair option. Each failed attempt applies one
            // more repair step to the string from the previous step, so repairs accumulate rather
            // than replace each other.
            var currentRepairOption = RepairOptions.CorrectEnumerationsAndCasing;
            // The loop ends either with a non-null result or with a rethrow once RepairFile has
            // set the option to None.
            while (deserializedFile == null)
            {
                try
                {
                    deserializedFile = ReadFile(fileAsString, fileInfo);

                    if (deserializedFile == null)
                    {
                        // This really should not happen. If it does, no exception was thrown and the file was
                        // successfully deserialized, but the result is still null
                        throw new Exception("Unknown error while reading GAEB XML file");
                    }
                }
                catch
                {
                    // Check if the "null" reason was that the deserializer failed at parsing the file
                    // In this case we want to try to repair the file and restart the reading attempt

                    if (currentRepairOption != RepairOptions.None) // Means the current repair option is valid
                    {
                        // RepairFile moves currentRepairOption forward by one. Without that, the
                        // same repair would be retried forever.
                        fileAsString = RepairFile(fileAsString, fileInfo, ref currentRepairOption);
                    }
                    else
                    {
                        // Rethrows the exception from the last deserialization attempt, not the
                        // first one.
                        throw;
                    }
                }
            }

            // OriginalXml comes from the file analysis, so it reflects the file before the repair
            // steps ran.
            deserializedFile.OriginalXml = fileInfo.FileAsXml;
            return deserializedFile;
        }

        /// <summary>
        /// Returns the file as a UTF-8 string. If XML parsing fails, it falls back to reading the
        /// raw stream as UTF-8, which requires a seekable stream.
        /// </summary>
        internal static string ReadFileAsString(Stream xmlFileStream, Action<XDocument> xmlDeserializationCallback)
        {
            string fileAsString;

            try
            {
                // Needed in .Net Core to read the ANSI encoding of old GAEB files
                System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);

                var xDocument = XDocument.Load(xmlFileStream);

                // Allows to change/process some things before the file is read as XML
                xmlDeserializationCallback?.Invoke(xDocument);

                // The declaration is rewritten to utf-8 so that it matches the UTF-8 reader used
                // below. This throws if the document has no declaration, which then falls through
                // to the raw-read fallback.
                xDocument.Declaration.Encoding = "utf-8";
                using (var tempStream = new MemoryStream())
                {
                    xDocument.Save(tempStream);
                    tempStream.Position = 0;
                    // Encoding.UTF8 is important for two cases:
                    // 1. Files which especially use UTF-8 characters
                    // 2. Data with non-ANSI-conform Degree symbol °
                    using (var reader = new StreamReader(tempStream, Encoding.UTF8))
                    {
                        fileAsString = reader.ReadToEnd();
                    }
                }
            }
            catch
            {
                // In order to read the file correctly, we need to reset the stream position again
                // to the start
                xmlFileStream.Position = 0;
                // Encoding.UTF8 is important for two cases:
                // 1. Files which especially use UTF-8 characters
                // 2. Data with non-ANSI-conform Degree symbol °
                using (var sr = new StreamReader(xmlFileStream, Encoding.UTF8))
                {
                    fileAsString = sr.ReadToEnd();
                }
            }

            return fileAsString;
        }

        /// <summary>
        /// Dispatches on the detected version. Some branches route to a different schema model than
        /// the version name suggests.
        /// </summary>
        private static GAEB_File_XML ReadFile(string fileAsString, FileInformations fileInfo)
        {
            // Now start reading the rest of the file based on its version
            switch (fileInfo.VersionOfFile)
            {
                case GAEB_XML_Version.V2_0:
                    return ReadFile_Version_V2_0(fileAsString);

                case GAEB_XML_Version.V2_1:
                    return ReadFile_Version_V2_1(fileAsString);

                case GAEB_XML_Version.V3_0:
                    return ReadFile_Version_V3_0(fileAsString, fileInfo);

                case GAEB_XML_Version.V3_0beta:
                    return ReadFile_Version_V3_0beta(fileAsString);

                case GAEB_XML_Version.V3_1:
                    return ReadFile_Version_V3_1(fileAsString, fileInfo);

                case GAEB_XML_Version.V3_2:
                    // V3_2 with <ElementCosting> is actually GAEB 3.3 just using the same namespace
                    if (fileInfo.HasElementCostingNode)
                    {
                        // A 3.2 namespace with an ElementCosting node is read with the 3.3 (2019)
                        // model.
                        return ReadFile_Version_V3_3_2019(fileAsString, fileInfo);
                    }
                    return ReadFile_Version_V3_2(fileAsString, fileInfo);

                case GAEB_XML_Version.V3_3:
                    // Only the 2021-05 and 2023-01 version dates use the newer 3.3 model; every
                    // other 3.3 date falls back to the 2019 model.
                    if (fileInfo.VersionDateOfFile == GAEB_XML_VersionDate.Y2021_05
                        || fileInfo.VersionDateOfFile == GAEB_XML_VersionDate.Y2023_01)
                    {
                        return ReadFile_Version_V3_3(fileAsString, fileInfo);
                    }
                    return ReadFile_Version_V3_3_2019(fileAsString, fileInfo);

                case GAEB_XML_Version.Unknown:
                default:
                    return ReadFile_Version_Unknown(fileAsString);
            }
        }

        private static GAEB_File_XML ReadFile_Version_V2_0(string fileAsString)
        {
            return Dravitia.GAEB.GAEBXML.Schemas.V2_0.GAEB.Deserialize(fileAsString);
        }

        private static GAEB_File_XML ReadFile_Version_V2_1(string fileAsString)
        {
            return Dravitia.GAEB.GAEBXML.Schemas.V2_1.GAEB.Deserialize(fileAsString);
        }

        private static GAEB_File_XML ReadFile_Version_V3_0beta(string fileAsString)
        {
            return Dravitia.GAEB.GAEBXML.Schemas.V3_0.GAEB.Deserialize(fileAsString);
        }

        private static GAEB_File_XML ReadFile_Version_V3_0(string fileAsString, FileInformations fileInfo)
        {
            // Transform the GAEB 200407 file to V3_1_2009
            // Note that this just changes the namespace, data is unchanged
            fileAsString = GAEBXmlTransformer.TransformFileToCorrectGaebXmlOutput(fileAsString, "http://www.gaeb.de/GAEB_DA_XML/200407", false);

            return Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgGAEB.Deserialize(fileAsString);
        }

        private static GAEB_File_XML ReadFile_Version_V3_1(string fileAsString, FileInformations fileInfo)
        {
            // Any 3.1 version date other than 2009-12, 2007-06 or 2010-09 is read with the 2007
            // model below.
            if (fileInfo.VersionDateOfFile == GAEB_XML_VersionDate.Y2009_12)
            {
                return Schemas.V3_1_2009.tgGAEB.Deserialize(fileAsString);
            }
            else if (fileInfo.VersionDateOfFile == GAEB_XML_VersionDate.Y2007_06)
            {
                return Schemas.V3_1_2007.tgGAEB.Deserialize(fileAsString);
            }
            else if (fileInfo.VersionDateOfFile == GAEB_XML_VersionDate.Y2010_09)
            {
                // Version in 3.1 with Version Date 2010-09 matches with 3.2 version date 2013-10
                // See possibly incorrectly set namespaces on https://www.gaeb.de/de/gaeb-datenaustausch/xml-datenaustausch/dokumentationen-zum-xml-datenaustausch/
                fileInfo.VersionDateOfFile = GAEB_XML_VersionDate.Y2013_10;
                // fileInfo is modified in place here, so later repair steps and OriginalXml
                // handling see the file as 3.2 (2013-10).
                fileInfo.VersionOfFile = GAEB_XML_Version.V3_2;

                // Version and VersDate are only replaced when they exactly match these literal
                // tags, including whitespace.
                fileAsString = GAEBXmlTransformer
                    .RemoveNamespace(fileAsString)
                    .Replace("<Version>3.1</Version>", "<Version>3.2</Version>")
                    .Replace("<VersDate>2010-09</VersDate>", "<VersDate>2013-10</VersDate>");

                return Schemas.V3_2.Y2014.tgGAEB.Deserialize(fileAsString);
            }

            return Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007.tgGAEB.Deserialize(fileAsString);
        }

        private static GAEB_File_XML ReadFile_Version_V3_2(string fileAsString, FileInformations fileInfo)
        {
            // An unknown phase, an unknown date and any date not listed below all fall back to the
            // 3.2 (2013) model.
            if (fileInfo.DataExchangePhaseOfFile == GAEB_XML_DataExchangePhase.Unknown)
            {
                fileAsString = GAEBXmlTransformer.RemoveNamespace(fileAsString);
                return Schemas.V3_2.Y2013.tgGAEB.Deserialize(fileAsString);
            }
            if (fileInfo.VersionDateOfFile == GAEB_XML_VersionDate.Unknown)
            {
                fileAsString = GAEBXmlTransformer.RemoveNamespace(fileAsString);
                return Schemas.V3_2.Y2013.tgGAEB.Deserialize(fileAsString);
            }
            if (fileInfo.VersionDateOfFile == GAEB_XML_VersionDate.Y2012_01)
            {
                fileAsString = GAEBXmlTransformer.RemoveNamespace(fileAsString);
                return Schemas.V3_2_3.tgGAEB.Deserialize(fileAsString);
            }
            if (fileInfo.VersionDateOfFile == GAEB_XML_VersionDate.Y2013_10)
            {
                fileAsString = GAEBXmlTransformer.RemoveNamespace(fileAsString);
                return Schemas.V3_2.Y2013.tgGAEB.Deserialize(fileAsString);
            }
            if (fileInfo.VersionDateOfFile == GAEB_XML_VersionDate.Y2014_03)
            {
                fileAsString = GAEBXmlTransformer.RemoveNamespace(fileAsString);
                return Schemas.V3_2.Y2014.tgGAEB.Deserialize(fileAsString);
            }

            fileAsString = GAEBXmlTransformer.RemoveNamespace(fileAsString);
            return Schemas.V3_2.Y2013.tgGAEB.Deserialize(fileAsString);
        }

        private static GAEB_File_XML ReadFile_Version_V3_3(string fileAsString, FileInformations fileInfo)
        {
            fileAsString = GAEBXmlTransformer.RemoveNamespace(fileAsString);

            var deserializedFile = Schemas.V3_3.tgGAEB.Deserialize(fileAsString);

            // Conversion from 3.2 to 3.3
            // Both versions are identical, except:
            // - New Version and VersDate entries
            // - Added new namespace
            // - 2021-05 had the phase naming changed: AN/PN are X50, AB/TN are X51
            // - 2021-05 also had a new ElementCosting element added
            if (fileInfo.VersionOfFile == GAEB_XML_Version.V3_2)
            {
                // Only X51 phases are flagged as upgraded 3.2 files. Other phases keep the version
                // info from the file.
                if (deserializedFile.ExchangePhase == GaebExchangePhase.Phase51_1
                    || deserializedFile.ExchangePhase == GaebExchangePhase.Phase51_2)
                {
                    deserializedFile.IsGaebXmlV32UpgradedX51File = true;
                    // Update version info so users don't get the wrong information
                    if (deserializedFile.ShouldSerializeGAEBInfo())
                    {
                        // 3.3 is set here independently of the version in 2021-05 or 2023-01
                        // since the rest of the delivered file is a 3.2 file and this version is
                        // needed on export
                        deserializedFile.GAEBInfo.Version = Schemas.V3_3.tgVersion.Item33;
                        // 2021-05 is written even for 2023-01 files, because the 3.3 model is used
                        // for both dates.
                        deserializedFile.GAEBInfo.VersDate = Schemas.V3_3.tgGAEBVersDate.Item202105;
                    }
                }
            }

            return deserializedFile;
        }
        
        private static GAEB_File_XML ReadFile_Version_V3_3_2019(string fileAsString, FileInformations fileInfo)
        {
            fileAsString = GAEBXmlTransformer.RemoveNamespace(fileAsString);

            // Y2018_11 is only flagged here; it is still deserialized with the 2019 model.
            var deserializedFile = Schemas.V3_3_2019.tgGAEB.Deserialize(fileAsString);

            // Y2018-11 was an unreleased version, that added a number of OOB/OOP and statistics data, now used in a released version
            if (fileInfo.VersionDateOfFile == GAEB_XML_VersionDate.Y2018_11)
            {
                deserializedFile.IsUnreleasedY2018_11Version = true;
            }

            // Conversion from 3.2 to 3.3
            // Both versions are identical, except:
            // - Version and VersDate entries
            // - Added new namespace
            // - Phase naming changed: AN/PN are X50, AB/TN are X51
            // - Added new ElementCosting element
            // Most importantly, the phase needs to be converted here to stay compatible
            // with files that actually do deliver the import GAEB 3.2 parts
            if (fileInfo.VersionOfFile == GAEB_XML_Version.V3_2)
            {
                if (deserializedFile.ExchangePhase == GaebExchangePhase.Phase51_1
                    || deserializedFile.ExchangePhase == GaebExchangePhase.Phase51_2)
                {
                    deserializedFile.IsGaebXmlV32UpgradedX51File = true;
                    // Update version info so users don't get the wrong information
                    if (deserializedFile.ShouldSerializeGAEBInfo())
                    {
                        // 3.3 is set here independently of the version in 2021-05 or 2023-01
                        // since the rest of the delivered file is a 3.2 file and this version is
                        // needed on export
                        deserializedFile.GAEBInfo.Version = Schemas.V3_3_2019.tgVersion.Item33;
                        deserializedFile.GAEBInfo.VersDate = Schemas.V3_3_2019.tgGAEBVersDate.Item201905;
                    }
                }
            }

            return deserializedFile;
        }

        /// <summary>
        /// If 2.0 fails, the 2.1 attempt runs; an exception from 2.1 reaches the caller's repair
        /// loop.
        /// </summary>
        private static GAEB_File_XML ReadFile_Version_Unknown(string fileAsString)
        {
            // Version unknown, at least from the info we received from our delivered
            // test files.
            // We now first try major version 2.0, then 2.1
            try
            {
                return ReadFile_Version_V2_0(fileAsString);
            }
            catch
            {
                return ReadFile_Version_V2_1(fileAsString);
            }
        }

        /// <summary>
        /// Applies one repair step for the current option and advances the option by one. The steps
        /// run in enum order; after FixNamespace the option becomes the next enum value, and once
        /// it reaches an unhandled value the method throws.
        /// </summary>
        internal static string RepairFile(string fileAsString, FileInformations fileInfo, ref RepairOptions repairOptions)
        {
            // Start with the enum and decimal corrections, those will cover most of the issues we know right now
            if (repairOptions == RepairOptions.CorrectEnumerationsAndCasing)
            {
                // The increment happens before the repair, so the option still advances even if
                // the repair throws. The caller's loop, however, only catches deserialization
                // errors, so such an exception escapes it.
                repairOptions += 1;
                return CorrectEnumerationsAndCasingAndDateAndDecimal.RepairXml(fileAsString, fileInfo);
            }
            // Most common issue with the GAEB XML is that we often get artificial data, as per GAEB-AN.BW or similar services
            // This data has a comma as decimal separator, which the schema does not allow, so we have to enable it
            else if (repairOptions == RepairOptions.CorrectDecimals)
            {
                repairOptions += 1;
                return DecimalCorrector.RepairXml(fileAsString);
            }
            // The next step is then to delete all empty attributes for all versions
            else if (repairOptions == RepairOptions.ClearEmpties)
            {
                repairOptions += 1;
                return DeleteEmpties.RepairXml(fileAsString);
            }
            // Continue by deleting all invalid time attributes
            else if (repairOptions == RepairOptions.RemoveInvalidTimes)
            {
                repairOptions += 1;
                return TimeCorrector.RepairXml(fileAsString);
            }
            // After some manual mitigation on our side some files miss the proper namespaces
            // Let's check if we find a version and if yes, set the correct namespace
            else if (repairOptions == RepairOptions.FixNamespace)
            {
                repairOptions += 1;
                return NamespaceCorrector.TransformToCorrectGaebXmlNamespace(fileAsString, fileInfo);
            }
            throw new NotImplementedException(string.Format(Resources.GAEB_XML_Reader_RepairFile_The_current_repair_option_is_not_implemented, repairOptions));
        }
    }
}
