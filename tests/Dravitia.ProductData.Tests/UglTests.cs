/*
 * Tests UGL product data handling. UglReader parses fixed-width records from a stream into a
 * UglFile, UglConverter maps a UglFile to an AVA Project and back as a V4 or V5 file, and
 * UglWriter turns a UglFile into a stream again. Every test rereads the same sample file, so the
 * test that changes a price leaves the others untouched.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.ProductData.UGL;
using Dravitia.ProductData.UGL.Enums;
using Dravitia.ProductData.UGL.Records;
using Xunit;

namespace Dravitia.ProductData.Tests
{
    public class UglTests
    {
        /// <summary>
        /// A relative path, resolved against the current working directory when the file is opened.
        /// </summary>
        private static readonly string SamplePath = Path.Combine("Data", "Ugl", "sample.ugl");

        private static async Task<UglFile> ReadSampleAsync()
        {
            // The stream is disposed only after the awaited read has finished, so the reader has
            // the whole file available.
            using var stream = File.OpenRead(SamplePath);
            return await UglReader.ReadUglAsync(stream);
        }

        [Fact]
        public async Task UglFileBecomesAProjectWithThePositions()
        {
            // The expected values below come from the records of sample.ugl.
            var project = UglConverter.ConvertToAvaProject(await ReadSampleAsync());

            var serviceSpecification = project.ServiceSpecifications.Single();
            Assert.Equal("Bathroom renovation", project.ProjectInformation.Name);
            Assert.Equal("K1001", project.ProjectInformation.Buyer.Identifier);
            Assert.Equal("L2002", serviceSpecification.Bidder.Identifier);
            Assert.Equal(ExchangePhase.OfferRequest, serviceSpecification.ExchangePhase);
            Assert.Equal("INQ-4711", serviceSpecification.ContractIdentifier);
            var positions = serviceSpecification.Elements.OfType<Position>().ToList();
            Assert.Equal(new[] { "1.1", "1.2" }, positions.Select(p => p.ItemNumber.StringRepresentation));
            Assert.Equal(new[] { "ART-100", "ART-200" }, positions.Select(p => p.CommerceProperties.ArticleNumber));
            // The two text parts of the second article are joined without a separator: "Press
            // fitting 15 mm" followed by "Elbow 90 degrees".
            Assert.Equal("Press fitting 15 mmElbow 90 degrees", positions[1].ShortText);
            Assert.Equal(new[] { 10m, 4m }, positions.Select(p => p.Quantity));
            Assert.Equal(new[] { 12.34m, 5m }, positions.Select(p => p.UnitPrice));
            // The first article has no deduction and the second has 10 percent, kept as the
            // fraction 0.1.
            Assert.Equal(new[] { 0m, 0.1m }, positions.Select(p => p.DeductionFactor));
            Assert.Equal(0.19m, positions[0].TaxRate);
            var notes = serviceSpecification.Elements.OfType<NoteText>().ToList();
            Assert.Equal("Press elbow made of copper", notes[0].ShortText);
            // The last note is the closing text, with its lines joined by Environment.NewLine.
            Assert.True(notes[1].IsClosingText);
            Assert.Equal("Delivery within two weeks" + Environment.NewLine + "Thank you", notes[1].LongText);
        }

        [Theory]
        [InlineData("V4")]
        [InlineData("V5")]
        public async Task ProjectWrittenAsUglReadsBackEqual(string version)
        {
            var project = UglConverter.ConvertToAvaProject(await ReadSampleAsync());
            // Both output versions must survive the same write-and-read cycle.
            var uglFile = version == "V4" ? UglConverter.ConvertToUglFileV4(project) : UglConverter.ConvertToUglFileV5(project);

            using var stream = UglWriter.GetStream(uglFile);
            // Reads straight from the stream GetStream returned, so the test relies on it being
            // positioned at its start.
            var readBack = UglConverter.ConvertToAvaProject(await UglReader.ReadUglAsync(stream));

            // Compares only these position fields, as object arrays, so values such as tax rate
            // and notes are not part of this check.
            static object[] Article(Position p) => new object[] { p.ItemNumber.StringRepresentation, p.CommerceProperties.ArticleNumber, p.ShortText, p.Quantity, p.UnitPrice, p.DeductionFactor, p.UnitTag };
            Assert.Equal(project.ServiceSpecifications.Single().Elements.OfType<Position>().Select(Article),
                readBack.ServiceSpecifications.Single().Elements.OfType<Position>().Select(Article));
            Assert.Equal(ExchangePhase.OfferRequest, readBack.ServiceSpecifications.Single().ExchangePhase);
        }

        [Fact]
        public async Task FixedWidthRecordsReadAndWriteBackUnchanged()
        {
            var uglFile = await ReadSampleAsync();

            // The sample holds exactly one header, two position records, one optional text and an
            // end record, in this order.
            Assert.Equal(new[] { UglRecordType.HeaderData, UglRecordType.PositionArticleData, UglRecordType.PositionArticleData, UglRecordType.OptionalText, UglRecordType.EndRecord },
                uglFile.Records.Select(r => r.RecordType));
            var position = uglFile.Records.OfType<UglPositionArticleDataRecord>().First();
            Assert.Equal(UglPriceUnit.PerItem, position.PriceUnit);
            Assert.Equal(UglPriceType.GrossPrice, position.PriceType);

            using var written = UglWriter.GetStream(uglFile, false);
            // The cast relies on GetStream returning a MemoryStream; with false as the second
            // argument the bytes must equal the sample file exactly.
            Assert.Equal(File.ReadAllBytes(SamplePath), ((MemoryStream)written).ToArray());
        }

        [Fact]
        public async Task ANegativeAmountIsWrittenWithItsSignInFrontAndReadsBack()
        {
            var uglFile = await ReadSampleAsync();
            // A negative price needs the sign inside the fixed-width field; reading it back must
            // give the same value.
            uglFile.Records.OfType<UglPositionArticleDataRecord>().First().GrossUnitPrice = -12.34m;

            using var written = UglWriter.GetStream(uglFile, false);
            var readBack = await UglReader.ReadUglAsync(written);

            Assert.Equal(-12.34m, readBack.Records.OfType<UglPositionArticleDataRecord>().First().GrossUnitPrice);
        }
    }
}
