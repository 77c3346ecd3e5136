/*
 * Runs the first step of the reader's repair sequence. The file string is parsed into an XDocument
 * and handed to the SchemaCorrector that matches the detected version and version date. The
 * corrected document is then written back out as a string for the next deserialization attempt.
 * The version split follows the reader's ReadFile, so a file is corrected against the schema
 * family it will be read with. A file whose version is Unknown cannot be corrected here: the
 * ArgumentException leaves the reader, because RepairFile is called inside its catch block.
 */
using Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using Dravitia.GAEB.GAEBXML.Schemas.V2_1;
using Dravitia.GAEB.GAEBXML.Schemas.V3_0;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2_3;
using System;
using System.IO;
using System.Xml.Linq;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;

namespace Dravitia.GAEB.GAEBXML.Reader.RepairTool
{
    public static class CorrectEnumerationsAndCasingAndDateAndDecimal
    {
        public static string RepairXml(string fileAsString, FileInformations givenFileInformations)
        {
            // Whitespace-only input throws ArgumentNullException as well, not only null.
            if (string.IsNullOrWhiteSpace(fileAsString))
            {
                throw new ArgumentNullException(nameof(fileAsString));
            }

            var xDoc = XDocument.Parse(fileAsString);
            var correctedXDoc = CorrectCase(xDoc, givenFileInformations);
            // Saving to memory and reading it back produces the serialized text. The StreamReader
            // takes the encoding from a byte order mark and otherwise assumes UTF-8.
            var ms = new MemoryStream();
            correctedXDoc.Save(ms);
            ms.Position = 0;
            using (var sr = new StreamReader(ms))
            {
                return sr.ReadToEnd();
            }
        }

        private static XDocument CorrectCase(XDocument xDoc, FileInformations fileInfo)
        {
            switch (fileInfo.VersionOfFile)
            {
                case GAEB_XML_Version.V2_0:
                    return new V2_0.SchemaCorrector(xDoc).CorrectDocument();

                case GAEB_XML_Version.V2_1:
                    return new V2_1.SchemaCorrector(xDoc).CorrectDocument();

                case GAEB_XML_Version.V3_0beta:
                    return new V3_0.SchemaCorrector(xDoc).CorrectDocument();

                // V3_0 files get the 2009 corrector because the reader transforms them and
                // deserializes them with the V3_1_2009 schema.
                case GAEB_XML_Version.V3_0:
                    return new V3_1_2009.SchemaCorrector(xDoc).CorrectDocument();

                case GAEB_XML_Version.V3_1:
                    // Every other V3_1 date, Unknown included, falls through to the 2007
                    // corrector.
                    if (fileInfo.VersionDateOfFile == GAEB_XML_VersionDate.Y2009_12)
                    {
                        return new V3_1_2009.SchemaCorrector(xDoc).CorrectDocument();
                    }
                    return new V3_1_2007.SchemaCorrector(xDoc).CorrectDocument();

                case GAEB_XML_Version.V3_2:
                    // V3_2 with <ElementCosting> is actually GAEB 3.3 just using the same namespace
                    if (fileInfo.HasElementCostingNode)
                    {
                        return new V3_3_2019.SchemaCorrector(xDoc).CorrectDocument();
                    }
                    else
                    {
                        if (fileInfo.VersionDateOfFile == GAEB_XML_VersionDate.Y2012_01)
                        {
                            return new V3_2_3.SchemaCorrector(xDoc).CorrectDocument();
                        }
                        if (fileInfo.VersionDateOfFile == GAEB_XML_VersionDate.Y2013_10)
                        {
                            return new V3_2_2013.SchemaCorrector(xDoc).CorrectDocument();
                        }
                        // Any other V3_2 date, 2014-03 and Unknown included, reaches the 2014
                        // corrector.
                        return new V3_2_2014.SchemaCorrector(xDoc).CorrectDocument();
                    }

                case GAEB_XML_Version.V3_3:
                    // As in ReadFile, 2021-05 and 2023-01 use the V3_3 corrector; others go to the 2019
                    // corrector.
                    if (fileInfo.VersionDateOfFile == GAEB_XML_VersionDate.Y2021_05
                        || fileInfo.VersionDateOfFile == GAEB_XML_VersionDate.Y2023_01)
                    {
                        return new V3_3.SchemaCorrector(xDoc).CorrectDocument();
                    }
                    // Every other 3.3 date, such as 2018-11 or Unknown, gets the 2019 corrector.
                    return new V3_3_2019.SchemaCorrector(xDoc).CorrectDocument();

                case GAEB_XML_Version.Unknown:
                    throw new ArgumentException($"Invalid GAEB XML version, not supported by the repair tool.");

                default:
                    // A version value outside the members handled above also throws, but without a
                    // message.
                    throw new ArgumentException();
            }
        }
    }
}
