/*
 * Runs the schema validator over raw bytes and over read models for GAEB XML, 2000 and 90. Each
 * kind of fault must come back as one error of its own type: an XML schema error with a line, an
 * object error with an element path, a line error with a line number, or a critical error when the
 * content is no GAEB at all. Faulty inputs come from Replace, which edits a correct sample file.
 * The last tests check that FileTypeDeterminer tells the format from the first bytes of a stream.
 */
using Dravitia.GAEB.GAEB2000.Reader;
using Dravitia.GAEB.GAEB90.Reader;
using Dravitia.GAEB.GAEBXML.Reader;
using Dravitia.GAEB.Reader;
using Dravitia.GAEB.Validation;
using System.IO;
using System.Text;
using Xunit;

namespace Dravitia.GAEB.Tests
{
    public class GaebValidationTests
    {
        /// <summary>
        /// Paths are relative to the working directory, under "Data".
        /// </summary>
        private static byte[] ReadData(string folder, string name)
        {
            return File.ReadAllBytes(Path.Combine("Data", folder, name));
        }

        private static GaebSchemaValidationResult Validate(byte[] content)
        {
            // No format is passed, so the validator has to tell XML, 2000 or 90 from the content
            // alone.
            return GaebSchemaValidator.ValidateGaebFile(new MemoryStream(content));
        }

        /// <summary>
        /// A copy of a test file with one text replaced; GAEB 90 and 2000 files are read as
        /// Windows-1252, whose umlauts survive the round trip unchanged.
        /// </summary>
        private static byte[] Replace(string folder, string name, string oldText, string newText)
        {
            // On .NET Core and later, GetEncoding(1252) throws unless the code-pages provider is
            // registered first.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            var encoding = Encoding.GetEncoding(1252);
            var text = encoding.GetString(ReadData(folder, name));
            var changed = text.Replace(oldText, newText);
            // Fails the test if oldText was not found, so a broken edit cannot pass as a compliant
            // file.
            Assert.NotEqual(text, changed);
            return encoding.GetBytes(changed);
        }

        [Theory]
        [InlineData("Validation", "Rohbau.X83")]
        [InlineData("Gaeb2000", "Rohbau.P83")]
        [InlineData("Gaeb90", "Kindergarten.D83")]
        public void CorrectFilesAreCompliant(string folder, string name)
        {
            var result = Validate(ReadData(folder, name));

            Assert.Empty(result.Errors);
            Assert.True(result.IsSchemaCompliant);
        }

        [Fact]
        public void XmlFileWithAnElementInTheWrongPlaceIsNotCompliantAndNamesIt()
        {
            var content = Replace("Validation", "Rohbau.X83",
                "<Qty>12.500</Qty>\n                <QU>m3</QU>",
                "<QU>m3</QU>\n                <Qty>12.500</Qty>");

            var result = Validate(content);

            Assert.False(result.IsSchemaCompliant);
            var error = Assert.IsType<GaebSchemaValidationError>(Assert.Single(result.Errors));
            Assert.Equal(ResultType.XmlSchemaError, error.ResultType);
            Assert.Equal(42, error.LineNumber);
            Assert.Contains("'Item'", error.ResultMessage);
            Assert.Contains("invalid child element 'Qty'", error.ResultMessage);
        }

        [Fact]
        public void XmlFileOfPhase85IsCheckedAgainstItsOwnSchema()
        {
            // Both the namespace segment and the DP element are moved from 83 to 85. The file must
            // then pass against the phase 85 schema with no errors.
            var content = Encoding.UTF8.GetString(ReadData("GaebXml", "V3_2_3.X83")).Replace("DA83/3.2", "DA85/3.2").Replace("<DP>83</DP>", "<DP>85</DP>");

            var result = Validate(Encoding.UTF8.GetBytes(content));

            Assert.Empty(result.Errors);
            Assert.True(result.IsSchemaCompliant);
        }

        [Fact]
        public void XmlFileWithoutARequiredElementIsNotCompliant()
        {
            // Removes the whole ProgSystem line, indentation and newline included, so the error
            // names GAEBInfo as the parent and ProgSystem as the missing child.
            var content = Replace("Validation", "Rohbau.X83", "    <ProgSystem>Texteditor</ProgSystem>\n", string.Empty);

            var error = Assert.IsType<GaebSchemaValidationError>(Assert.Single(Validate(content).Errors));

            Assert.Contains("'GAEBInfo'", error.ResultMessage);
            Assert.Contains("ProgSystem", error.ResultMessage);
        }

        [Fact]
        public void Gaeb2000FileWithTwoFieldsSwappedNamesThePosition()
        {
            // Exchanges the order of the Menge and ME fields of one position. The error carries
            // the path of that position and a message listing the field sequence.
            var content = Replace("Gaeb2000", "Rohbau.P83", "[Menge]4[end]\r\n     [ME]St[end]", "[ME]St[end]\r\n     [Menge]4[end]");

            var error = Assert.IsType<GaebObjectValidationCheckError>(Assert.Single(Validate(content).Errors));

            Assert.Equal(ResultType.ObjectValidationError, error.ResultType);
            Assert.Equal("GAEB/Vergabe/LV/LVBereich/Position[2]", error.ElementPath);
            Assert.Contains("OZ, ME, Menge, Beschreibung", error.ResultMessage);
        }

        [Fact]
        public void Gaeb2000FieldWithAValueTheReaderRejectsIsNamed()
        {
            // A non-numeric quantity makes the path reach down to the Menge field itself, not just
            // the position.
            var content = Replace("Gaeb2000", "Rohbau.P83", "[Menge]4[end]", "[Menge]vier[end]");

            var error = Assert.IsType<GaebObjectValidationCheckError>(Assert.Single(Validate(content).Errors));

            Assert.Equal("GAEB/Vergabe/LV/LVBereich/Position[2]/Menge", error.ElementPath);
        }

        [Theory]
        [InlineData("21010020   NNN         00000048000m2", "21010020   NNN         0000004800xm2", "not in a correct format")]
        [InlineData("21010020   NNN         00000048000m2", "13010020   NNN         00000048000m2", "\"13\" is not valid")]
        public void Gaeb90FileWithABrokenRecordNamesItsLine(string record, string brokenRecord, string reason)
        {
            var content = Replace("Gaeb90", "Kindergarten.D83", record, brokenRecord);

            var error = Assert.IsType<GaebLineValidationError>(Assert.Single(Validate(content).Errors));

            Assert.Equal(ResultType.LineValidationError, error.ResultType);
            Assert.Equal(12, error.LineNumber);
            Assert.Contains(reason, error.ResultMessage);
        }

        /// <summary>
        /// Validates the models, not the bytes, through the model overload. The validator checks
        /// each model in the form its writer produces, so each must yield no errors.
        /// </summary>
        [Fact]
        public void FilesReadIntoModelsAreCompliantAsTheWritersWriteThem()
        {
            GAEB_File xml, gaeb2000, gaeb90;
            using (var stream = new MemoryStream(ReadData("Validation", "Rohbau.X83")))
            {
                xml = GAEB_XML_Reader.ReadGaebxml(stream);
            }
            gaeb2000 = GAEB2000_Reader.ReadGAEB2000(new MemoryStream(ReadData("Gaeb2000", "Rohbau.P83")));
            gaeb90 = GAEB_90_Reader.ReadGaeb90(new MemoryStream(ReadData("Gaeb90", "Kindergarten.D83")));

            Assert.Empty(GaebSchemaValidator.ValidateGaebFile(xml).Errors);
            Assert.Empty(GaebSchemaValidator.ValidateGaebFile(gaeb2000).Errors);
            Assert.Empty(GaebSchemaValidator.ValidateGaebFile(gaeb90).Errors);
        }

        [Fact]
        public void AFileOfNoGaebFormatIsACriticalError()
        {
            // Plain text with no GAEB marker cannot be assigned to any format.
            var error = Assert.Single(Validate(Encoding.ASCII.GetBytes("Kein GAEB\r\n")).Errors);

            Assert.IsType<GaebValidationCriticalError>(error);
            Assert.Equal(ResultType.CriticalError, error.ResultType);
        }

        /// <summary>
        /// Cases: a UTF-8 BOM before '&lt;' is XML, and leading whitespace before '&lt;' is still
        /// XML. A UTF-16 LE BOM with "#begin[GAEB]" is GAEB 2000, but "#begin[LV]" is not. A bare
        /// "00 83" is too short to count as a GAEB 90 record, unlike the full first record in the
        /// next test.
        /// </summary>
        [Theory]
        [InlineData(new byte[] { 0xEF, 0xBB, 0xBF, (byte)'<', (byte)'?' }, FileTypeDeterminer.GAEB_File_Type.GAEBXML)]
        [InlineData(new byte[] { (byte)' ', (byte)'<', (byte)'G' }, FileTypeDeterminer.GAEB_File_Type.GAEBXML)]
        [InlineData(new byte[] { 0xFF, 0xFE, (byte)'#', 0, (byte)'b', 0, (byte)'e', 0, (byte)'g', 0, (byte)'i', 0, (byte)'n', 0, (byte)'[', 0, (byte)'G', 0, (byte)'A', 0, (byte)'E', 0, (byte)'B', 0, (byte)']', 0 }, FileTypeDeterminer.GAEB_File_Type.GAEB2000)]
        [InlineData(new byte[] { (byte)'#', (byte)'b', (byte)'e', (byte)'g', (byte)'i', (byte)'n', (byte)'[', (byte)'L', (byte)'V', (byte)']' }, FileTypeDeterminer.GAEB_File_Type.Unknown)]
        [InlineData(new byte[] { (byte)'0', (byte)'0', (byte)' ', (byte)'8', (byte)'3' }, FileTypeDeterminer.GAEB_File_Type.Unknown)]
        public void FileTypeIsToldFromTheStart(byte[] start, FileTypeDeterminer.GAEB_File_Type expected)
        {
            Assert.Equal(expected, FileTypeDeterminer.DetermineFileType(new MemoryStream(start)));
        }

        [Fact]
        public void Gaeb90FileTypeIsToldFromItsFirstRecord()
        {
            Assert.Equal(FileTypeDeterminer.GAEB_File_Type.GAEB90, FileTypeDeterminer.DetermineFileType(new MemoryStream(ReadData("Gaeb90", "Kindergarten.D83"))));
        }
    }
}
