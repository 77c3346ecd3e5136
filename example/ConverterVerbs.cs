/*
 * Converts between GAEB files and AVA project JSON. GaebToJson picks a reader by the detected GAEB
 * kind, converts with default import options and writes JSON. JsonToGaeb checks the destination
 * name, converts the project and copies the written GAEB stream to the output file.
 */
using System;
using System.IO;
using Dravitia.AVA.Converter;
using Dravitia.AVA.IO;
using Dravitia.GAEB;
using Dravitia.GAEB.GAEB2000.Reader;
using Dravitia.GAEB.GAEB90.Reader;
using Dravitia.GAEB.GAEBXML.Reader;
using Dravitia.GAEB.Reader;
using Dravitia.GAEB.Writer;

namespace Example
{
    /// <summary>
    /// Verbs of 005 AVA Converter: a GAEB file read with 004 by its kind and converted into the AVA
    /// project JSON of 001, and back.
    /// </summary>
    public static partial class Program
    {
        private static int GaebToJson(string inFile, string outFile)
        {
            GAEB_File gaebFile;
            using (var stream = File.OpenRead(inFile))
            {
                var fileType = FileTypeDeterminer.DetermineFileType(stream);
                // Rewinds after detection so the chosen reader starts at the first byte, however
                // far detection read.
                stream.Position = 0;
                switch (fileType)
                {
                    case FileTypeDeterminer.GAEB_File_Type.GAEBXML:
                        gaebFile = GAEB_XML_Reader.ReadGaebxml(stream);
                        break;
                    case FileTypeDeterminer.GAEB_File_Type.GAEB2000:
                        gaebFile = GAEB2000_Reader.ReadGAEB2000(stream);
                        break;
                    case FileTypeDeterminer.GAEB_File_Type.GAEB90:
                        gaebFile = GAEB_90_Reader.ReadGaeb90(stream);
                        break;
                    default:
                        // An unknown kind returns Fail's result without converting, and the using
                        // block still closes the input stream.
                        return Fail($"{inFile}: not a GAEB 90, GAEB 2000 or GAEB XML file");
                }
            }

            var project = Converter.ConvertFromGaeb(gaebFile, new GaebImportConverterOptions());
            File.WriteAllText(outFile, JsonHelper.SerializeToJson(project));
            return 0;
        }

        private static int JsonToGaeb(string inFile, string destination, string outFile)
        {
            // TryParse is case-sensitive here and also accepts numeric strings, so IsDefined
            // rejects a number such as "99" that names no member.
            if (!Enum.TryParse(destination, false, out DestinationGAEBType destinationType)
                || !Enum.IsDefined(typeof(DestinationGAEBType), destinationType))
            {
                return Fail($"unknown destination {destination}; one of: {string.Join(", ", Enum.GetNames(typeof(DestinationGAEBType)))}");
            }

            var project = JsonHelper.DeserializeFromJson(File.ReadAllText(inFile));
            var gaebFile = Converter.ConvertToGaeb(project, destinationType: destinationType);
            using (var gaebStream = GAEBWriter.GetStream(gaebFile))
            using (var outStream = File.Create(outFile))
            {
                // Copies from the start of the stream, wherever the writer left its position.
                gaebStream.Position = 0;
                gaebStream.CopyTo(outStream);
            }
            return 0;
        }
    }
}
