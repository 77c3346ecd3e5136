/*
 * Tests of the GAEB 90 path. A hand-written D83 file of fixed-column records is imported,
 * sometimes after characters at fixed columns or whole records were replaced. The converted
 * project is checked and written back as GAEB90 to find the same codes at the same columns. One
 * test instead reads the file object itself and converts it with its project information removed.
 */
using System.Linq;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEB90;
using Xunit;
using static Dravitia.AVA.Converter.Tests.Gaeb2000And90Files;

namespace Dravitia.AVA.Converter.Tests
{
    public class Gaeb90Tests
    {
        [Fact]
        public void HandWrittenD83Imports()
        {
            var project = Import("Gaeb90/Kindergarten.D83");

            Assert.Equal(ExchangePhase.OfferRequest, project.ServiceSpecifications[0].ExchangePhase);
            AssertKindergarten(project, withGroups: true);
        }

        [Fact]
        public void FileWithoutProjectInformationBlockConverts()
        {
            // ReadGaeb returns the file object before conversion; it is cast to the GAEB 90 type
            // so its project information can be cleared.
            var file = (GAEB_File_90)ReadGaeb("Gaeb90/Kindergarten.D83", ReadText("Gaeb90/Kindergarten.D83"));
            file.ProjectInformation = null;

            var project = Converter.ConvertFromGaeb(file, new GaebImportConverterOptions());
            // All three positions must still come through with that block gone.
            Assert.Equal(3, project.ServiceSpecifications[0].RecursiveElements().OfType<Position>().Count());
        }

        [Theory]
        [InlineData("81", ExchangePhase.Base)]
        [InlineData("82", ExchangePhase.CostEstimate)]
        [InlineData("83", ExchangePhase.OfferRequest)]
        [InlineData("84", ExchangePhase.Offer)]
        [InlineData("85", ExchangePhase.SideOffer)]
        [InlineData("86", ExchangePhase.Grant)]
        public void ExchangePhaseIsReadAndWrittenByItsCode(string dp, ExchangePhase phase)
        {
            var text = ReadText("Gaeb90/Kindergarten.D83");
            // Record 00 holds the phase in columns 11 and 12
            var project = Import("Gaeb90/Kindergarten.D8x", text.Substring(0, 10) + dp + text.Substring(12));

            Assert.Equal(phase, project.ServiceSpecifications[0].ExchangePhase);
            // Substring(10, 2) is columns 11 and 12, the two characters the edit replaced: the
            // import text kept indexes 0 to 9 and resumed at index 12, so with dp 85 the record
            // reads 85 where it read 83.
            Assert.Equal(dp, Write(Converter.ConvertToGaeb(project, destinationType: DestinationGAEBType.GAEB90)).Substring(10, 2));
        }

        [Theory]
        [InlineData("NNN", PositionType.Regular, PriceType.WithTotal, ServiceType.Regular)]
        [InlineData("NEN", PositionType.Optional, PriceType.WithoutTotal, ServiceType.Regular)]
        [InlineData("NMN", PositionType.Optional, PriceType.WithTotal, ServiceType.Regular)]
        [InlineData("SNN", PositionType.Regular, PriceType.WithTotal, ServiceType.HourlyPaidWork)]
        [InlineData("ANN", PositionType.Alternative, PriceType.WithoutTotal, ServiceType.Regular)]
        public void PositionKindsAreReadAndWrittenByTheirCode(string kinds, PositionType positionType, PriceType priceType, ServiceType serviceType)
        {
            // Record 21 holds position kind 1, position kind 2 and the position type in columns 12 to 14
            var text = ReadText("Gaeb90/Kindergarten.D83").Replace("21010010   NNN", "21010010   " + kinds);

            // The edited record changes only the first position, which is the one checked below.
            var project = Import("Gaeb90/Kindergarten.D83", text);

            var position = project.ServiceSpecifications[0].RecursiveElements().OfType<Position>().First();
            Assert.Equal((positionType, priceType, serviceType), (position.PositionType, position.PriceType, position.ServiceType));
            var written = Write(Converter.ConvertToGaeb(project, destinationType: DestinationGAEBType.GAEB90));
            // The written record must carry the same three letters at the same columns.
            Assert.Contains("21010010   " + kinds, written);
        }

        // Record 41 opens execution description 0001, record 42 a block with the StLB number
        // 0123456789ABCDEFG and no text: the block is kept with its number.
        [Fact]
        public void ExecutionDescriptionBlockWithOnlyAStandardNumberIsKept()
        {
            // Each line is cut to its first 74 characters, dropping its old running number; a line
            // shorter than 74 characters would make Substring throw.
            var lines = ReadText("Gaeb90/Kindergarten.D83").Split("\r\n", System.StringSplitOptions.RemoveEmptyEntries).Select(l => l.Substring(0, 74)).ToList();
            // The two records go in at index 5, after the first five lines, padded to the same 74
            // columns.
            lines.InsertRange(5, new[] { "410001Ausfuehrung A".PadRight(74), "42  10123456789ABCDEFG".PadRight(74) });
            // A fresh six-digit number starting at 000001 and a CRLF are appended to every line,
            // so the numbering stays consecutive; the inserted records get 000006 and 000007.
            var text = string.Concat(lines.Select((l, i) => l + (i + 1).ToString("000000") + "\r\n"));

            // The description is expected as the first top-level element, holding exactly one
            // block.
            var description = Assert.IsType<ExecutionDescription>(Import("Gaeb90/Kindergarten.D83", text).ServiceSpecifications[0].Elements[0]);
            Assert.Equal("0123456789ABCDEFG", Assert.Single(description.Blocks).StandardizedDescription?.StandardReference);
        }
    }
}
