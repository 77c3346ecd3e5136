/*
 * Tests of the GAEB 2000 converter path, with one round trip that also starts from a GAEB 90 file.
 * Files are imported into the AVA project model, often after their text was edited with string
 * Replace to inject or change fields. The result is converted back with Converter.ConvertToGaeb
 * for a chosen destination type and written to text. Assertions read model values such as exchange
 * phase, position kinds and totals, match codes in the written text by regex, or read the written
 * text back. Import, ReadText, Write, ReadBack and AssertKindergarten come from Gaeb2000And90Files
 * through the static using.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.Validation;
using Xunit;
using static Dravitia.AVA.Converter.Tests.Gaeb2000And90Files;

namespace Dravitia.AVA.Converter.Tests
{
    public class Gaeb2000Tests
    {
        [Fact]
        public void HandWrittenP83Imports()
        {
            var project = Import("Gaeb2000/Kindergarten.P83");

            Assert.Equal(ExchangePhase.OfferRequest, project.ServiceSpecifications[0].ExchangePhase);
            AssertKindergarten(project, withGroups: true);
        }

        [Theory]
        [InlineData("Gaeb2000/Kindergarten.P83", DestinationGAEBType.GAEB2000)]
        [InlineData("Gaeb2000/Kindergarten.P83", DestinationGAEBType.GAEB2000Commerce)]
        [InlineData("Gaeb2000/Kindergarten.P83", DestinationGAEBType.GAEB90)]
        [InlineData("Gaeb90/Kindergarten.D83", DestinationGAEBType.GAEB2000)]
        [InlineData("Gaeb90/Kindergarten.D83", DestinationGAEBType.GAEB2000Commerce)]
        [InlineData("Gaeb90/Kindergarten.D83", DestinationGAEBType.GAEB90)]
        public void KindergartenIsWrittenAndReadBackEqual(string file, DestinationGAEBType type)
        {
            // Six cases: each of the two source files, one GAEB 2000 and one GAEB 90, is written
            // as each of the three destination types.
            var project = Import(file);

            var written = Write(Converter.ConvertToGaeb(project, destinationType: type));
            var readBack = ReadBack(written, type);

            // A GAEB2000Commerce round trip is expected back without groups; the other two
            // destination types keep them.
            AssertKindergarten(readBack, withGroups: type != DestinationGAEBType.GAEB2000Commerce);
        }

        [Fact]
        public void TierNamesAreWrittenBetweenTypeAndLength()
        {
            // Replace changes every [Typ]LVStufe occurrence, so each tier gets the name Titel; the
            // regex then requires that name after the type and before a length of 2.
            var text = ReadText("Gaeb2000/Kindergarten.P83").Replace("[Typ]LVStufe[end]", "[Typ]LVStufe[end]\r\n     [Bez]Titel[end]");
            var written = Write(Converter.ConvertToGaeb(Import("Gaeb2000/Kindergarten.P83", text), destinationType: DestinationGAEBType.GAEB2000));

            Assert.Matches(@"\[Typ\]LVStufe\[end\]\s*\[Bez\]Titel\[end\]\s*\[Laenge\]2\[end\]", written);
            // The written text is also encoded as UTF-8 and must pass the schema validator.
            Assert.True(GaebSchemaValidator.ValidateGaebFile(new MemoryStream(Encoding.UTF8.GetBytes(written))).IsSchemaCompliant);
        }

        [Fact]
        public void BestellungImportsWithOrderItems()
        {
            var project = Import("Gaeb2000/Baustoffe.P96");

            var servSpec = Assert.Single(project.ServiceSpecifications);
            Assert.Equal(ExchangePhase.Grant, servSpec.ExchangePhase);
            Assert.Equal("Commerce", servSpec.OriginDetail);
            Assert.Equal("B-2024-017", servSpec.CommerceProperties.OrderNumber);
            // Cast expects the order's top-level elements to be positions only; any other element
            // type would throw here.
            var positions = servSpec.Elements.Cast<Position>().ToList();
            Assert.Equal(new[] { "0010", "0020", "0030" }, positions.Select(p => p.ItemNumber.StringRepresentation));
            Assert.Equal(new[] { "KS-175", "ZM-25", "PB-175" }, positions.Select(p => p.CommerceProperties.ArticleNumber));
            Assert.Equal(new[] { 12m, 40m, 12m }, positions.Select(p => p.Quantity));
            Assert.Equal(new[] { "m2", "Sack", "m2" }, positions.Select(p => p.UnitTag));
            Assert.Equal(new[] { "Kalksandstein 17,5", "Mauermoertel", "Porenbeton 17,5" }, positions.Select(p => p.ShortText));
            Assert.Equal("Mauermoertel MG IIa, Sack 25 kg.", positions[1].LongText);
            Assert.Equal(new[] { 24.5m, 7.8m, 31.2m }, positions.Select(p => p.UnitPrice));
            // PosKennZ A: the alternative item does not count towards the total, 12 * 24.50 + 40 * 7.80 = 606
            Assert.Equal(new[] { PositionType.Regular, PositionType.Regular, PositionType.Alternative }, positions.Select(p => p.PositionType));
            // Only the alternative third item is WithoutTotal, so its 12 * 31.20 = 374.40 is left
            // out of the 606.
            Assert.Equal(PriceType.WithoutTotal, positions[2].PriceType);
            Assert.Equal(606m, servSpec.TotalPrice);

            var written = Write(Converter.ConvertToGaeb(project, destinationType: DestinationGAEBType.GAEB2000Commerce));

            // Written as GAEB2000Commerce, the order keeps its data phase 96.
            Assert.Contains("[DP]96[end]", written);
            // The regex captures a single word character per item, so the codes are compared in
            // item order.
            Assert.Equal(new[] { "N", "N", "A" }, Regex.Matches(written, @"\[PosKennZ\](\w)\[end\]").Select(m => m.Groups[1].Value));
        }

        [Fact]
        public void BuyerRemarksAreReadBesideAnAwardNumberWithoutAddress()
        {
            // Inserts an AG block holding an award number and a ZusText remark, with no address
            // fields, right after the DP line.
            var text = ReadText("Gaeb2000/Kindergarten.P83").Replace("[DP]83[end]",
                "[DP]83[end]\r\n  #begin[AG]\r\n   [VergNr]V-17[end]\r\n   #begin[ZusText]\r\n    [Text]Bitte Termin beachten[end]\r\n   #end[ZusText]\r\n  #end[AG]");

            var buyer = Import("Gaeb2000/Kindergarten.P83", text).ProjectInformation.Buyer;
            Assert.Equal(("V-17", "Bitte Termin beachten"), (buyer.AwardIdentifier, buyer.Remarks));
        }

        [Fact]
        public void SurchargePositionAddsToAllPositionsBefore()
        {
            var project = Import("Gaeb2000/KindergartenZuschlag.P84");

            var servSpec = project.ServiceSpecifications[0];
            var positions = servSpec.RecursiveElements().OfType<Position>().ToList();
            // The third position is the surcharge; the two before it are the ones it applies to.
            var surcharge = positions[2];
            Assert.Equal(PositionComplementingType.AllPreviousPositions, surcharge.GaebComplementingType);
            // Each earlier position must list the surcharge's Id in ComplementedBy.
            Assert.All(positions.Take(2), p => Assert.Contains(surcharge.Id, p.ComplementedBy));
            // ZuschlArt A: 10 % on 125.5 * 10 + 48 * 5 = 1495
            Assert.Equal(149.5m, surcharge.TotalPrice);
            // 1495 + 149.5 = 1644.5, so the surcharge counts towards the specification total.
            Assert.Equal(1644.5m, servSpec.TotalPrice);

            Assert.Contains("[ZuschlArt]A[end]", Write(Converter.ConvertToGaeb(project, destinationType: DestinationGAEBType.GAEB2000)));
        }

        [Fact]
        public void SurchargeDeductionIsWrittenInPercent()
        {
            var project = Import("Gaeb2000/KindergartenZuschlag.P84");
            // DeductionFactor is a fraction: 0.03 is expected in the file as 3 percent and back in
            // the model as 0.03.
            project.ServiceSpecifications[0].RecursiveElements().OfType<Position>().ElementAt(2).DeductionFactor = 0.03m;

            var written = Write(Converter.ConvertToGaeb(project, destinationType: DestinationGAEBType.GAEB2000));

            Assert.Contains("[NachlassProz]3[end]", written);
            Assert.Equal(0.03m, ReadBack(written, DestinationGAEBType.GAEB2000).ServiceSpecifications[0].RecursiveElements().OfType<Position>().ElementAt(2).DeductionFactor);
        }

        // Two execution descriptions without a number, each referenced by a position
        [Fact]
        public void ExecutionDescriptionsWithoutNumberAreNumberedApart()
        {
            var project = Import("Gaeb2000/Kindergarten.P83");
            var servSpec = project.ServiceSpecifications[0];
            var positions = servSpec.RecursiveElements().OfType<Position>().ToList();
            var descriptions = new[] { new ExecutionDescription { Label = "A" }, new ExecutionDescription { Label = "B" } };
            // Inserting at indexes 0 and 1 puts both descriptions ahead of the existing elements,
            // in the order A, B.
            servSpec.Elements.Insert(0, descriptions[0]);
            servSpec.Elements.Insert(1, descriptions[1]);
            positions[0].ExecutionDescriptionReference = descriptions[0].Id;
            positions[2].ExecutionDescriptionReference = descriptions[1].Id;

            var written = Write(Converter.ConvertToGaeb(project, destinationType: DestinationGAEBType.GAEB2000));

            // The references appear in position order, so the first position's is 1 and the
            // third's is 2; the same number twice would fail the test.
            Assert.Equal(new[] { "1", "2" }, Regex.Matches(written, @"\[BezugAusfNr\](\w+)\[end\]").Select(m => m.Groups[1].Value));
        }

        [Theory]
        [InlineData("Gaeb2000/Kindergarten.P83", "[DP]83", "81", ExchangePhase.Base)]
        [InlineData("Gaeb2000/Kindergarten.P83", "[DP]83", "82", ExchangePhase.CostEstimate)]
        [InlineData("Gaeb2000/Kindergarten.P83", "[DP]83", "83", ExchangePhase.OfferRequest)]
        [InlineData("Gaeb2000/Kindergarten.P83", "[DP]83", "84", ExchangePhase.Offer)]
        [InlineData("Gaeb2000/Kindergarten.P83", "[DP]83", "85", ExchangePhase.SideOffer)]
        [InlineData("Gaeb2000/Kindergarten.P83", "[DP]83", "86", ExchangePhase.Grant)]
        [InlineData("Gaeb2000/Baustoffe.P96", "[DP]96", "93", ExchangePhase.OfferRequest)]
        [InlineData("Gaeb2000/Baustoffe.P96", "[DP]96", "94", ExchangePhase.Offer)]
        [InlineData("Gaeb2000/Baustoffe.P96", "[DP]96", "96", ExchangePhase.Grant)]
        public void ExchangePhaseIsReadAndWrittenByItsCode(string file, string dpInFile, string dp, ExchangePhase phase)
        {
            // dpInFile lacks the [end], so only the code changes and the closing tag stays; for
            // example, [DP]83[end] becomes [DP]85[end].
            var project = Import(file, ReadText(file).Replace(dpInFile, "[DP]" + dp));

            Assert.Equal(phase, project.ServiceSpecifications[0].ExchangePhase);
            // The P96 order is written as GAEB2000Commerce and the P83 file as plain GAEB 2000.
            var type = file.EndsWith("P96") ? DestinationGAEBType.GAEB2000Commerce : DestinationGAEBType.GAEB2000;
            Assert.Contains("[DP]" + dp + "[end]", Write(Converter.ConvertToGaeb(project, destinationType: type)));
        }

        [Theory]
        [InlineData("83", 2965)]
        [InlineData("84", 0)]
        public void PricedPositionsWithoutGBCountInARequestButNotInAnOffer(string dp, decimal total)
        {
            var project = Import("Gaeb2000/Kindergarten.P83", ReadText("Gaeb2000/Kindergarten.P83").Replace("[DP]83", "[DP]" + dp));
            var servSpec = project.ServiceSpecifications[0];
            var positions = servSpec.RecursiveElements().OfType<Position>().ToList();
            // The prices are set after import, so the phase in the text alone decides whether they
            // count.
            positions[0].SetUnitPrice(10m);
            positions[1].SetUnitPrice(5m);
            positions[2].SetUnitPrice(40m);

            // 125.5 * 10 + 48 * 5 = 1495 and 36.75 * 40 = 1470
            var groupTotals = servSpec.Elements.Cast<ServiceSpecificationGroup>().Select(g => g.TotalPrice);
            // In phase 84 both groups and the whole come to 0; in 83 the groups give 1495 + 1470 =
            // 2965.
            Assert.Equal(total == 0 ? new[] { 0m, 0m } : new[] { 1495m, 1470m }, groupTotals);
            Assert.Equal(total, servSpec.TotalPrice);
        }

        [Theory]
        [InlineData("[Entf]J[end]", ComissionStatus.Removed, PositionType.Regular, PriceType.WithTotal)]
        [InlineData("[Bedarf]E[end]", ComissionStatus.Undefined, PositionType.Optional, PriceType.WithoutTotal)]
        [InlineData("[Bedarf]M[end]", ComissionStatus.Undefined, PositionType.Optional, PriceType.WithTotal)]
        public void PositionFieldsAreReadAndWrittenByTheirCode(string field, ComissionStatus status, PositionType positionType, PriceType priceType)
        {
            // Each case adds a total and one field to the first position of an offer.
            var project = Import("Gaeb2000/Kindergarten.P84", OfferWithFirstPositionField(field));

            var position = project.ServiceSpecifications[0].RecursiveElements().OfType<Position>().First();
            // Bedarf E makes an optional item without total and M one with total; Entf J marks the
            // item removed and leaves it regular with total.
            Assert.Equal((status, positionType, priceType), (position.ComissionStatus, position.PositionType, position.PriceType));
            // The same field must appear again in the written text.
            Assert.Contains(field, Write(Converter.ConvertToGaeb(project, destinationType: DestinationGAEBType.GAEB2000)));
        }

        [Theory]
        [InlineData(ComissionStatus.Commissioned, "[Beauftragt]B[end]")]
        [InlineData(ComissionStatus.Postponed, "[Beauftragt]Z[end]")]
        public void CommissionStatusIsWrittenByItsCode(ComissionStatus status, string field)
        {
            var project = Import("Gaeb2000/Kindergarten.P84", OfferWithFirstPositionField(string.Empty));
            // The status is set on the model after import, so only the writer turns it into its
            // Beauftragt code.
            project.ServiceSpecifications[0].RecursiveElements().OfType<Position>().First().ComissionStatus = status;

            Assert.Contains(field, Write(Converter.ConvertToGaeb(project, destinationType: DestinationGAEBType.GAEB2000)));
        }

        /// <summary>
        /// The Kindergarten LV as an offer (84), its first position with a total (GB).
        /// </summary>
        private static string OfferWithFirstPositionField(string field)
        {
            // Only [DP]83 is replaced, keeping its [end]; the field goes on its own line after the
            // GB line, and an empty field leaves just the indentation.
            return ReadText("Gaeb2000/Kindergarten.P83").Replace("[DP]83", "[DP]84")
                .Replace("[OZ]010010[end]", "[OZ]010010[end]\r\n     [GB]1255[end]\r\n     " + field);
        }

        // An EP field left blank beside the shares 6 and 4: the unit price is their sum, 10, and
        // no gap is booked against the blank EP.
        [Fact]
        public void BlankUnitPriceKeepsThePriceOfItsShares()
        {
            var text = ReadText("Gaeb2000/Kindergarten.P83").Replace("[DP]83", "[DP]84")
                .Replace("[OZ]010010[end]", "[OZ]010010[end]\r\n     [EP] [end]\r\n     [EPAnteil1]6[end]\r\n     [EPAnteil2]4[end]");

            // The name given to Import ends in P84 to match the phase 84 set in the text.
            var position = Import("Gaeb2000/Kindergarten.P84", text).ServiceSpecifications[0].RecursiveElements().OfType<Position>().First();
            Assert.Equal(10m, position.UnitPrice);
        }
    }
}
