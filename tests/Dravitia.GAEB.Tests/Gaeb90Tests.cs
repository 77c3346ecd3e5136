/*
 * Tests GAEB 90 reading and writing with a hand-written D83 sample and a D84 offer, both loaded
 * from Data/Gaeb90 beside the test binary. The reader turns the lines into project information and
 * a list of records, with positions nested under their groups. RestoreElementsHierarchy is also
 * called on its own with hand-built records. The D83 round trip through GAEBWriter must reproduce
 * the input bytes exactly. The line parser is driven directly to check that a line with an unknown
 * record type is reported through a callback and left out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Dravitia.GAEB.GAEB90;
using Dravitia.GAEB.GAEB90.GAEB;
using Dravitia.GAEB.GAEB90.Reader;
using Dravitia.GAEB.GAEB90.Writer;
using Dravitia.GAEB.Writer;
using Xunit;

namespace Dravitia.GAEB.Tests
{
    public class Gaeb90Tests
    {
        private static byte[] ReadData(string name)
        {
            return File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "Data", "Gaeb90", name));
        }

        [Fact]
        public void HandWrittenD83IsReadWrittenBackAndReadAgainEqual()
        {
            var original = ReadData("Kindergarten.D83");

            var file = GAEB_90_Reader.ReadGaeb90(new MemoryStream(original));
            AssertKindergarten(file);

            // The cast to GaebSerializationOptions picks that overload for the null options. The
            // output must equal the original file byte for byte.
            var written = GAEBWriter.GetStream(file, (GaebSerializationOptions)null).ToArray();
            Assert.Equal(original, written);

            var readAgain = GAEB_90_Reader.ReadGaeb90(new MemoryStream(written));
            AssertKindergarten(readAgain);
            Assert.Equal(written, GAEBWriter.GetStream(readAgain, (GaebSerializationOptions)null).ToArray());
        }

        private static void AssertKindergarten(GAEB_File_90 file)
        {
            Assert.Equal(GaebExchangePhase.Phase83, file.ExchangePhase);
            var information = file.ProjectInformation.Information;
            Assert.True(file.ProjectInformation.IsLongVersion);
            Assert.Equal("V-2024-001", information.OpeningOfferIdBuyer);
            Assert.Equal(2, information.ItemNumberSchema.FirstTierLength);
            Assert.Equal(4, information.ItemNumberSchema.PositionIdLength);
            Assert.Equal("Rohbauarbeiten", information.ServiceSpecDescription);
            Assert.Equal(new DateTime(2024, 3, 15), information.ServiceSpecDate);
            Assert.Equal(new DateTime(2024, 4, 2, 10, 30, 0), information.ServiceSpecOfferDate);
            Assert.Equal("Neubau Kindergarten Sonnenweg", information.LabelingProject);
            // The buyer and group labels come with trailing spaces, so they are trimmed before
            // comparing.
            Assert.Equal("Gemeinde Musterstadt", information.LabelingBuyer.TrimEnd());
            Assert.Equal("EUR", information.PriceInformation.CurrencyShort);
            Assert.Equal("Euro", information.PriceInformation.CurrencyLong);
            Assert.Equal(2m, file.ProjectInformation.FinishingDescription.CountOfPositions);

            var group = Assert.IsType<ServiceSpecGroup>(Assert.Single(file.Elements));
            Assert.Equal("01", group.ItemNumber);
            Assert.Equal("Erdarbeiten", group.Label.TrimEnd());
            var positions = group.Elements.Cast<Position>().ToList();
            Assert.Equal(new[] { "010010", "010020" }, positions.Select(p => p.ItemNumber));
            Assert.Equal(new decimal?[] { 125.5m, 48m }, positions.Select(p => p.Amount));
            Assert.Equal(new[] { "m3", "m2" }, positions.Select(p => p.UnitTag));
            Assert.Equal(new[] { "Oberboden abtragen", "Planum herstellen" }, positions.Select(p => p.ShortTexts.Single().Text));
            // The first long text spans two lines, and they are joined with Environment.NewLine.
            Assert.Equal(new[]
            {
                "Oberboden im Baufeld abtragen und seitlich lagern." + Environment.NewLine + "Abtragstärke 30 cm.",
                "Planum für die Bodenplatte herstellen."
            }, positions.Select(p => p.LongTexts.Single().Text));
        }

        [Fact]
        public void OfferD84GroupSumsTakeTheirPositionsAndPricesSurviveWritingAndReading()
        {
            var file = GAEB_90_Reader.ReadGaeb90(new MemoryStream(ReadData("Offer.D84")));
            AssertOffer(file);

            // GAEB90_Writer returns a stream that the reader takes directly, and every price must
            // come back unchanged.
            var written = GAEB90_Writer.GetStream(file, null);
            AssertOffer(GAEB_90_Reader.ReadGaeb90(written));
        }

        private static void AssertOffer(GAEB_File_90 file)
        {
            Assert.Equal(GaebExchangePhase.Phase84, file.ExchangePhase);
            Assert.Equal("A-17", file.ProjectInformation.Information.OpeningOfferIdBidder);
            Assert.Equal("Bau GmbH", file.ProjectInformation.Information.LabelingBidder);
            Assert.True(file.ProjectInformation.Information.ContainsPrices);
            // The net sum covers both groups: 113.45 + 100 = 213.45.
            Assert.Equal(213.45m, file.ProjectInformation.FinishingDescription.TotalNetSum);
            Assert.Equal(19m, file.ProjectInformation.FinishingDescription.Tax);

            var groups = file.Elements.Cast<ServiceSpecGroup>().ToList();
            Assert.Equal(new[] { "01", "02" }, groups.Select(g => g.ItemNumber));
            // Group sums add up their positions: 123.45 - 10 = 113.45 for 01, and 100 for 02.
            Assert.Equal(new decimal?[] { 113.45m, 100m }, groups.Select(g => g.TotalNetSum));
            var positions = groups.Select(g => g.Elements.Cast<Position>().ToList()).ToList();
            Assert.Equal(new[] { "010010", "010020" }, positions[0].Select(p => p.ItemNumber));
            Assert.Equal("020010", Assert.Single(positions[1]).ItemNumber);
            Assert.Equal(new decimal?[] { 10m, -2m, 1m }, positions.SelectMany(p => p).Select(p => p.Amount));
            Assert.Equal(new decimal?[] { 12.345m, 5m, 100m }, positions.SelectMany(p => p).Select(p => p.OfferedPrice));
            // Each total is amount times price: 10 * 12.345 = 123.45, -2 * 5 = -10 and 1 * 100 =
            // 100.
            Assert.Equal(new decimal?[] { 123.45m, -10m, 100m }, positions.SelectMany(p => p).Select(p => p.OfferedTotalPrice));
        }

        [Fact]
        public void OfferD84GroupsWithPaddedItemNumbersTakeTheirPositions()
        {
            // In this list each position comes before its group record, and group numbers carry
            // trailing spaces. Each position must still end up under its own group.
            var file = new GAEB_File_90 { ProjectInformation = new ProjectInformations { ExchangePhase = DataExchangePhase.D84 } };
            file.Elements.AddRange(new GAEB90_File_Element[]
            {
                new Position { ItemNumber = "010010" }, new ServiceSpecGroup { ItemNumber = "01  " },
                new Position { ItemNumber = "020010" }, new ServiceSpecGroup { ItemNumber = "02  " },
            });

            var groups = GAEB_90_Reader.RestoreElementsHierarchy(file).Elements.Cast<ServiceSpecGroup>().ToList();
            Assert.Equal(new[] { "010010", "020010" }, groups.Select(g => Assert.IsType<Position>(Assert.Single(g.Elements)).ItemNumber));
        }

        [Fact]
        public void LineWithUnknownRecordTypeIsReportedAndSkipped()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            // The sample is decoded with code page 850, registered just before, and split at CRLF
            // line ends.
            var lines = Encoding.GetEncoding(850).GetString(ReadData("Kindergarten.D83")).Split("\r\n").ToList();
            // The first two characters of a line hold its record type. This sets the type of the
            // line at index 8 to 13, which the parser rejects.
            var wrongLine = "13" + lines[8].Substring(2);
            lines[8] = wrongLine;
            var reported = new List<(string Line, int Index)>();

            var parser = new Gaeb90LineParser(new MemoryStream(Encoding.GetEncoding(850).GetBytes(string.Join("\r\n", lines))));
            // The callback receives the rejected line and its zero-based index, and parsing
            // carries on after it.
            var parsed = parser.ParseLines((line, index) => reported.Add((line, index)));

            Assert.Equal((wrongLine, 8), Assert.Single(reported));
            // Fifteen lines are kept once the rejected one is left out.
            Assert.Equal(15, parsed.Count);
            Assert.DoesNotContain(parsed, line => line.LineType == "13");
        }
    }
}
