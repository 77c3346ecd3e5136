/*
 * Tests Datanorm reading, conversion to and from an AVA project, writing, and line-level repair.
 * Sample files are read through one helper and converted into a project whose single service
 * specification holds one position per article. The round-trip tests write a project back out as
 * V4 or V5 and read the resulting stream again. The remaining tests feed single raw lines to the
 * V4 and V5 deserializers and the line repairer, covering stray semicolons, unknown record types,
 * unparsable numbers, space-padded dates and code page 850 output.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.ProductData.Datanorm;
using Dravitia.ProductData.Datanorm.Serialization;
using Dravitia.ProductData.Datanorm.Serialization.V4;
using Dravitia.ProductData.Datanorm.Serialization.V5;
using Xunit;
using V4 = Dravitia.ProductData.Datanorm.V4.Records;
using V5 = Dravitia.ProductData.Datanorm.V5.Records;

namespace Dravitia.ProductData.Tests
{
    public class DatanormTests
    {
        private static async Task<DatanormFile> ReadAsync(string name)
        {
            // The path is relative to the test's working directory. Because of `using var`, the
            // stream is disposed only after the awaited read has finished.
            using var stream = File.OpenRead(Path.Combine("Data", "Datanorm", name));
            return await DatanormReader.ReadDatanormAsync(stream);
        }

        [Theory]
        [InlineData("sample-v4.dat")]
        [InlineData("sample-v5.dat")]
        public async Task DatanormFileBecomesAProjectWithTheArticles(string name)
        {
            // Both the V4 and the V5 sample must convert to the same project, so every assertion
            // below holds for either format.
            var project = DatanormConverter.ConvertToAvaProject(await ReadAsync(name));

            var serviceSpecification = project.ServiceSpecifications.Single();
            Assert.Equal(new DateTime(2024, 3, 15), serviceSpecification.CreationDate.Date);
            Assert.Equal("Sanitary catalogue", project.ProjectInformation.Name);
            Assert.Equal("EUR", project.ProjectInformation.CurrencyShort);
            var positions = serviceSpecification.Elements.OfType<Position>().ToList();
            Assert.Equal(new[] { "ART-100", "ART-200" }, positions.Select(p => p.CommerceProperties.ArticleNumber));
            // The two short-text fields are joined with a newline, and the semicolon inside the
            // first one survives.
            Assert.Equal("Copper pipe; 15 mm" + Environment.NewLine + "hard, 5 m bars", positions[0].ShortText);
            Assert.Equal("Copper pipe after EN 1057" + Environment.NewLine + "for drinking water", positions[0].LongText);
            Assert.Equal("Press elbow made of copper", positions[1].LongText);
            Assert.Equal(new[] { "m", "Stk" }, positions.Select(p => p.UnitTag));
            // The raw price field holds 1234, which is read as 12.34m.
            Assert.Equal(new[] { 12.34m, 4.56m }, positions.Select(p => p.UnitPrice));
        }

        [Theory]
        [InlineData(DatanormConversionVersion.V4)]
        [InlineData(DatanormConversionVersion.V5)]
        public async Task ProjectWrittenAsDatanormReadsBackEqual(DatanormConversionVersion version)
        {
            // The V5 sample is the source for both target versions, so this test checks V5 to V4
            // conversion as well as V5 to V5.
            var project = DatanormConverter.ConvertToAvaProject(await ReadAsync("sample-v5.dat"));

            using var stream = DatanormWriter.WriteDatanorm(DatanormConverter.ConvertToDatanorm(project, version));
            var readBack = DatanormConverter.ConvertToAvaProject(await DatanormReader.ReadDatanormAsync(stream));

            // The writer drops the ';' a text field held, since it would split the field.
            static object[] Article(Position p) => new object[] { p.CommerceProperties.ArticleNumber, p.ShortText.Replace(";", string.Empty), p.LongText, p.UnitTag, p.UnitPrice };
            // Only the listed article fields and the project name are compared; other header data
            // may differ after the round trip.
            Assert.Equal(project.ServiceSpecifications.Single().Elements.OfType<Position>().Select(Article),
                readBack.ServiceSpecifications.Single().Elements.OfType<Position>().Select(Article));
            Assert.Equal("Sanitary catalogue", readBack.ProjectInformation.Name);
        }

        [Fact]
        public void LineRepairJoinsTheFieldThatHoldsAnExtraSemicolon()
        {
            // The attribute list describes the record's fields, and its length is the field count
            // that the repairer compares the split line against.
            var properties = DatanormRecordPropertyLookupHelper.RecordAttributesByType[typeof(V4.ControlRecord)];

            // Five parts against the record's four fields: the surplus part is merged back into
            // the text field with a ';', so "hello" and "world" become "hello;world" and "END"
            // remains the last field.
            var repaired = RawLineRepairer.TryToJoinStringFieldsWithAdditionalSemicolonsIfLengthMissmatch(
                new[] { "K", "ABC", "hello", "world", "END" }, properties, typeof(V4.ControlRecord));

            Assert.Equal(new[] { "K", "ABC", "hello;world", "END" }, repaired);
        }

        [Fact]
        public void LineRepairLeavesALineWithoutSurplusFieldsAlone()
        {
            var properties = DatanormRecordPropertyLookupHelper.RecordAttributesByType[typeof(V4.ControlRecord)];
            var line = new[] { "K", "ABC", "hello", "1" };

            var repaired = RawLineRepairer.TryToJoinStringFieldsWithAdditionalSemicolonsIfLengthMissmatch(line, properties, typeof(V4.ControlRecord));

            // `Assert.Same` proves that a line whose count already matches is returned as the same
            // array, not a copy.
            Assert.Same(line, repaired);
        }

        [Fact]
        public void V5ArticleLineWithASemicolonInItsShortTextKeepsTheLaterFieldsInPlace()
        {
            // Splitting on ';' cuts the first short text in two, so the deserializer must rejoin
            // it; otherwise the unit, price, EAN and long-text block number would all shift one
            // field to the right.
            var record = (V5.ArticleRecord)RecordDeserializerV5.DeserializeDatanormRecord(
                "A;N;ART-100;Copper pipe; 15 mm;hard, 5 m bars;m;1;1;1234;RG1;;;;;;;;;4012345678901;;;;4;T100;;;;;1");

            Assert.Equal("Copper pipe; 15 mm", record.ShortText01);
            Assert.Equal("hard, 5 m bars", record.ShortText02);
            Assert.Equal("m", record.UnitTag);
            Assert.Equal(12.34m, record.Price);
            Assert.Equal("4012345678901", record.Ean);
            Assert.Equal("T100", record.LongTextBlockNumber);
        }

        [Fact]
        public void V5TileRecordOfTheThirdSortingGradeIsReadAsThird()
        {
            // The sorting-grade field "3S" must map to `BaufCollation.Third`.
            var record = (V5.BaufServiceRecord)RecordDeserializerV5.DeserializeDatanormRecord("C;N;BAUF;TILE-3;300;300;8;3S");

            Assert.Equal(Dravitia.ProductData.Datanorm.V5.Enums.BaufCollation.Third, record.BaufCollation);
        }

        [Fact]
        public void MalformedLinesAreSkippedOrLeaveTheirFieldsUnset()
        {
            // An unknown record type "X" gives null in both versions instead of throwing, while a
            // blank line throws.
            Assert.Null(RecordDeserializerV5.DeserializeDatanormRecord("X;1;2"));
            Assert.Null(RecordDeserializerV4.DeserializeDatanormRecord("X;1;2"));
            Assert.Throws<ArgumentNullException>(() => RecordDeserializerV5.DeserializeDatanormRecord(" "));

            // The value "12x4" does not parse, so `Price` keeps its default of 0, yet the discount
            // group after it is still read.
            var record = (V4.ArticleRecord01)RecordDeserializerV4.DeserializeDatanormRecord("A;N;ART-1;0;Pipe;;1;0;m;12x4;RG1");

            Assert.Equal("ART-1", record.ArticleNumber);
            Assert.Equal("m", record.UnitTag);
            Assert.Equal(0m, record.Price);
            Assert.Equal("RG1", record.DiscountGroup);
        }

        [Fact]
        public void V4HeaderDateWithASpaceForItsLeadingZeroIsRead()
        {
            // The V4 header is fixed-width: the date digits " 50324" read as day 05 (with a space
            // for the zero), month 03 and year 24, giving 2024-03-05.
            var header = (V4.HeaderRecord)RecordDeserializerV4.DeserializeDatanormRecord("V  50324Sanitary catalogue");

            Assert.Equal(new DateTime(2024, 3, 5), header.CreationDate.Date);
        }

        [Fact]
        public async Task WriterSetsDateAndCopyrightOnlyWhileWritingInCodePage850()
        {
            var file = await ReadAsync("sample-v5.dat");
            // The first record of the sample is its header.
            var header = (V5.HeaderRecord)file.Records[0];
            header.Description = "Rohre für Trinkwasser";

            using var stream = DatanormWriter.WriteDatanorm(file);
            var bytes = ((MemoryStream)stream).ToArray();
            // On .NET Core, code page 850 is available only after this provider is registered;
            // without it, `GetEncoding(850)` throws.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            var text = Encoding.GetEncoding(850).GetString(bytes);

            // The raw bytes are checked as well as the decoded text, so the encoding itself is
            // under test, not just the round trip.
            Assert.Contains((byte)0x81, bytes);
            // The written header carries today's date and the branding comment instead of the
            // values held in memory.
            Assert.StartsWith($"V;050;A;{DateTime.Now:yyyyMMdd};EUR;Rohre für Trinkwasser;{DatanormWriter.GetBrandingComment(false)};DRV;", text);
            Assert.EndsWith("E;8;End of catalogue;\r\n", text);
            Assert.Equal(new DateTime(2024, 3, 15), header.CreationDate.Date);
            Assert.Null(header.CopyrightInfo);
            Assert.False(header.ShouldSerializeCopyrightInfo);
        }
    }
}
