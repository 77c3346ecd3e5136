/*
 * Tests of the GAEB XML path. Data files in several format versions are read, converted to the
 * project model and passed through its JSON form before any assertion. Export turns a project back
 * into a GAEB XML stream for a destination type and, optionally, a target exchange phase.
 * Round-trip tests read that stream again with Import, or as text through StreamReader to match
 * elements. Most tests first edit the XML text with string Replace or Regex.Replace to inject
 * elements such as tax totals, repetition items, status codes or version dates, then import the
 * edited text with ImportText.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Dravitia.AVA;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.IO;
using Dravitia.GAEB;
using Dravitia.GAEB.GAEBXML.Reader;
using Dravitia.GAEB.Writer;
using Xunit;

namespace Dravitia.AVA.Converter.Tests
{
    /// <summary>
    /// GAEB XML files read with 004, converted to the AVA project and written as its JSON, as the
    /// gaeb2json verb does; and back to GAEB XML as json2gaeb does.
    /// </summary>
    public class GaebXmlTests
    {
        /// <summary>
        /// A relative path, resolved against the working directory of the test run.
        /// </summary>
        private static string DataFile(string name) => Path.Combine("Data", "GaebXml", name);

        /// <summary>
        /// The converted project is serialized to JSON and read back, so any value the JSON form
        /// loses fails every assertion on it.
        /// </summary>
        private static Project Import(Stream gaebXml)
        {
            var gaebFile = GAEB_XML_Reader.ReadGaebxml(gaebXml);
            var project = Converter.ConvertFromGaeb(gaebFile, new GaebImportConverterOptions());
            return JsonHelper.DeserializeFromJson(JsonHelper.SerializeToJson(project));
        }

        private static Project Import(string fileName)
        {
            // The stream is disposed when Import returns, after the project has been built.
            using var stream = File.OpenRead(DataFile(fileName));
            return Import(stream);
        }

        /// <summary>
        /// Edited XML text is encoded as UTF-8 and read like a file.
        /// </summary>
        private static Project ImportText(string gaebXml) => Import(new MemoryStream(Encoding.UTF8.GetBytes(gaebXml)));

        private static MemoryStream Export(Project project, DestinationGAEBType destinationType, GAEBTargetExchangePhase phase = GAEBTargetExchangePhase.None)
        {
            // phase defaults to None; callers pass Offer or another target where the written phase
            // matters.
            var gaebFile = Converter.ConvertToGaeb(project, phase, destinationType: destinationType);
            var stream = GAEBWriter.GetStream(gaebFile);
            // Rewound so that a reader starts at the first byte rather than where writing stopped.
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// Flattens nested groups in document order, so index 1 is the second position of the whole
        /// specification.
        /// </summary>
        private static List<Position> Positions(Project project) =>
            project.ServiceSpecifications[0].RecursiveElements().OfType<Position>().ToList();

        /// <summary>
        /// Short and long texts are trimmed, so whitespace around them in the XML does not affect
        /// comparisons.
        /// </summary>
        private static (string, decimal, string, string, string, decimal) Values(Position position) =>
            (position.ItemNumber.StringRepresentation, position.Quantity, position.UnitTag, position.ShortText.Trim(), position.LongText.Trim(), position.UnitPrice);

        // The hand-written X83: two groups, three positions, 01.0020 with a unit price of 3.20.
        private static readonly (string, decimal, string, string, string, decimal)[] HallPositions =
        {
            ("01.0010", 125.5m, "m3", "Soil excavation", "Excavate soil and store it beside the pit.", 0m),
            ("01.0020", 40m, "m2", "Subgrade", "Compact the subgrade.", 3.20m),
            ("02.0010", 12.5m, "m3", "Foundation", "Strip foundation of concrete C25/30.", 0m),
        };

        [Theory]
        [InlineData("Hall_3_3.X83")]
        [InlineData("Hall_3_2.X83")]
        public void X83ReadsProjectGroupsPositionsAndTextsAsOfferRequest(string fileName)
        {
            var project = Import(fileName);

            Assert.Equal("P-17", project.ProjectInformation.Name);
            Assert.Equal("Sports hall", project.ProjectInformation.DescriptionShort);
            var servSpec = Assert.Single(project.ServiceSpecifications);
            Assert.Equal(ExchangePhase.OfferRequest, servSpec.ExchangePhase);
            Assert.Equal("Hall", servSpec.Name);
            Assert.Equal("Town hall, room 12", servSpec.SubmissionLocation);
            Assert.Equal("Town of Example", servSpec.ProjectInformation.Buyer.Name);
            var groups = servSpec.Elements.OfType<ServiceSpecificationGroup>().ToList();
            // TrimEnd drops a trailing dot from group numbers, so 01. compares as 01.
            Assert.Equal(new[] { ("01", "Earthworks"), ("02", "Concrete") },
                groups.Select(g => (g.ItemNumber.StringRepresentation.TrimEnd('.'), g.ShortText.Trim())));
            Assert.Equal(HallPositions, Positions(project).Select(Values));
            // 40 m2 x 3.20 = 128.00, the only priced position.
            Assert.Equal(128.00m, servSpec.TotalPrice);
        }

        [Theory]
        [InlineData(DestinationGAEBType.GAEBXML_V3_1)]
        [InlineData(DestinationGAEBType.GAEBXML_V3_2)]
        [InlineData(DestinationGAEBType.GAEBXML_V3_2_Commerce)]
        [InlineData(DestinationGAEBType.GAEBXML_V3_3)]
        [InlineData(DestinationGAEBType.GAEBXML_V3_3_Commerce)]
        [InlineData(DestinationGAEBType.GAEBXML_V3_3_2019)]
        [InlineData(DestinationGAEBType.GAEBXML_V3_3_2019_Commerce)]
        public void X83WrittenBackReadsTheSame(DestinationGAEBType destinationType)
        {
            var project = Import("Hall_3_3.X83");

            // The stream from Export is read straight back through the same import, JSON step
            // included.
            var readBack = Import(Export(project, destinationType));

            Assert.Equal(HallPositions, Positions(readBack).Select(Values));
            // Orders (commerce) carry their items without the groups.
            var expectedGroups = destinationType.ToString().EndsWith("Commerce") ? new string[0] : new[] { "Earthworks", "Concrete" };
            Assert.Equal(expectedGroups, readBack.ServiceSpecifications[0].Elements.OfType<ServiceSpecificationGroup>().Select(g => g.ShortText.Trim()));
        }

        [Fact]
        public void X84KeepsUnitPricesAndTotals()
        {
            var project = Import("Hall_3_3.X84");
            // Written back as an offer and read again, the prices must stay.
            var readBack = Import(Export(project, DestinationGAEBType.GAEBXML_V3_3, GAEBTargetExchangePhase.Offer));

            // The same figures are checked on the imported offer and on its written-and-read copy.
            foreach (var p in new[] { project, readBack })
            {
                var servSpec = p.ServiceSpecifications[0];
                Assert.Equal(ExchangePhase.Offer, servSpec.ExchangePhase);
                // 125.5 x 18.40 = 2309.20; 40 x 3.20 = 128.00; 12.5 x 120.00 = 1500.00
                Assert.Equal(new[] { (18.40m, 2309.20m), (3.20m, 128.00m), (120.00m, 1500.00m) },
                    Positions(p).Select(pos => (pos.UnitPrice, pos.TotalPrice)));
                // Group 01 is 2309.20 + 128.00 = 2437.20 and group 02 the 1500.00 alone; together
                // they make 3937.20.
                Assert.Equal(new[] { 2437.20m, 1500.00m }, servSpec.Elements.OfType<ServiceSpecificationGroup>().Select(g => g.TotalPrice));
                Assert.Equal(3937.20m, servSpec.TotalPrice);
            }
        }

        [Theory]
        [InlineData("Hall_2_0.X83")]
        [InlineData("Hall_2_1.X83")]
        [InlineData("Hall_3_0.X83")]
        [InlineData("Hall_3_1_2007.X83")]
        [InlineData("Hall_3_1_2009.X83")]
        public void OlderVersionsImportWithTheirPositions(string fileName)
        {
            var project = Import(fileName);

            var servSpec = Assert.Single(project.ServiceSpecifications);
            Assert.Equal(ExchangePhase.OfferRequest, servSpec.ExchangePhase);
            // These files are expected to hold one group and two unpriced positions; Single fails
            // if there is another group.
            Assert.Equal("Earthworks", Assert.Single(servSpec.Elements.OfType<ServiceSpecificationGroup>()).ShortText.Trim());
            Assert.Equal(new[]
            {
                ("01.0010", 125.5m, "m3", "Soil excavation", "Excavate soil and store it beside the pit.", 0m),
                ("01.0020", 40m, "m2", "Subgrade", "Compact the subgrade.", 0m),
            }, Positions(project).Select(Values));
        }

        // Project 19 %, each category 7 %, a subcategory inside it 19 % again: the subcategory's own
        // rate holds for its positions, not the 7 % of the category above.
        [Theory]
        [InlineData("Hall_2_1.X83")]
        [InlineData("Hall_3_0.X83")]
        [InlineData("Hall_3_1_2007.X83")]
        [InlineData("Hall_3_1_2009.X83")]
        [InlineData("Hall_3_2.X83")]
        [InlineData("Hall_3_2.X83", "2014-03")]
        [InlineData("Hall_3_2.X83", "2012-01")]
        [InlineData("Hall_3_3.X83")]
        [InlineData("Hall_3_3.X83", "2019-05")]
        public void SubcategoryRateEqualToTheProjectRateIsKept(string fileName, string versionDate = null)
        {
            const string vat19 = "<Totals><Total>0</Total><VAT>19</VAT></Totals>";
            // Three edits: a 19 % total after the project label, and each Itemlist wrapped in a
            // subcategory 01 that closes with its own 19 % total.
            var gaebXml = File.ReadAllText(DataFile(fileName))
                .Replace("</LblBoQ>", "</LblBoQ>" + vat19)
                .Replace("<Itemlist>", "<BoQCtgy RNoPart=\"01\"><LblTx><p><span>Sub</span></p></LblTx><BoQBody><Itemlist>")
                .Replace("</Itemlist>", "</Itemlist></BoQBody>" + vat19 + "</BoQCtgy>");
            // The regex finds a category that closes right before its parent's body closes, and
            // puts a 7 % total on the parent, after its body.
            gaebXml = Regex.Replace(gaebXml, @"(</BoQCtgy>\s*</BoQBody>)(\s*</BoQCtgy>)", "$1<Totals><Total>0</Total><VAT>7</VAT></Totals>$2");
            // A version date, when given, replaces the file's own, so the case runs against the
            // reader for that date.
            if (versionDate != null)
            {
                gaebXml = Regex.Replace(gaebXml, "<VersDate>.*</VersDate>", $"<VersDate>{versionDate}</VersDate>");
            }

            // Tax rates are fractions: VAT 19 is expected as 0.19 on every position.
            Assert.All(Positions(ImportText(gaebXml)), p => Assert.Equal(0.19m, p.TaxRate));
        }

        // A top-level item list with a repetition item whose base item lies in category 01.
        [Theory]
        [InlineData("Hall_2_1.X83")]
        [InlineData("Hall_3_0.X83")]
        [InlineData("Hall_3_1_2007.X83")]
        [InlineData("Hall_3_1_2009.X83")]
        [InlineData("Hall_3_2.X83")]
        public void TopLevelRepetitionFindsItsBaseInACategory(string fileName)
        {
            // Item 0020 gets the ID B1, and a top-level item list holding a repetition item that
            // points at B1 goes in before the closing body and BoQ tags, which $0 writes back
            // after it.
            var gaebXml = Regex.Replace(File.ReadAllText(DataFile(fileName)).Replace("<Item RNoPart=\"0020\">", "<Item ID=\"B1\" RNoPart=\"0020\">"),
                @"</BoQBody>\s*</BoQ>", "<Itemlist><Item RNoPart=\"0030\"><RefDescr>Rep</RefDescr><RefRNo IDRef=\"B1\"/><Qty>5</Qty><QU>m3</QU></Item></Itemlist>$0");

            var positions = Positions(ImportText(gaebXml));
            // The last position is the repetition item; its RepetitionTo must be the Id of the
            // position imported from B1.
            Assert.Equal(positions.Single(p => p.GaebXmlId == "B1").Id, positions.Last().RepetitionTo);
        }

        [Fact]
        public void FileLevelAddTextOf30IsReadAsClosingText()
        {
            // The AddText is placed at file level, right after the Award element.
            var gaebXml = File.ReadAllText(DataFile("Hall_3_0.X83"))
                .Replace("</Award>", "</Award>\n  <AddText><DetailAddText><p><span>Closing remark.</span></p></DetailAddText></AddText>");

            // IsType also fails if the last element is anything other than a NoteText.
            var closing = Assert.IsType<NoteText>(ImportText(gaebXml).ServiceSpecifications[0].Elements.Last());
            Assert.True(closing.IsClosingText);
            Assert.Contains("Closing remark.", closing.HtmlLongText);
        }

        [Theory]
        [InlineData("81", ExchangePhase.Base, GAEBTargetExchangePhase.Base)]
        [InlineData("82", ExchangePhase.CostEstimate, GAEBTargetExchangePhase.CostEstimate)]
        [InlineData("83", ExchangePhase.OfferRequest, GAEBTargetExchangePhase.OfferRequest)]
        [InlineData("84", ExchangePhase.Offer, GAEBTargetExchangePhase.Offer)]
        public void ExchangePhaseIsReadFromAndWrittenAsTheDataPhase(string dp, ExchangePhase phase, GAEBTargetExchangePhase targetPhase)
        {
            // Both the namespace text and the DP element are changed so that they agree.
            var gaebXml = File.ReadAllText(DataFile("Hall_3_3.X83"))
                .Replace("DA83/3.3", $"DA{dp}/3.3")
                .Replace("<DP>83</DP>", $"<DP>{dp}</DP>");

            var project = ImportText(gaebXml);
            Assert.Equal(phase, project.ServiceSpecifications[0].ExchangePhase);

            // Written with the phase as target, the file carries the data phase again.
            var written = new StreamReader(Export(project, DestinationGAEBType.GAEBXML_V3_3, targetPhase)).ReadToEnd();
            // The data phase is checked in the written text, not just in the model.
            Assert.Contains($"<DP>{dp}</DP>", written);
        }

        // The accepted phases as the import checks list them: GAEB 2000 refuses 89 (Item13), GAEB
        // XML 3.3 imports 52 (listed; no phase of the model, so Undefined) and refuses 86 (not listed).
        [Theory]
        [InlineData("Gaeb2000/Kindergarten.P83", "[DP]83", "[DP]89", null)]
        [InlineData("GaebXml/Hall_3_3.X83", "<DP>83</DP>", "<DP>52</DP>", ExchangePhase.Undefined)]
        [InlineData("GaebXml/Hall_3_3.X83", "<DP>83</DP>", "<DP>86</DP>", null)]
        public void OnlyTheListedExchangePhasesAreImported(string file, string dpInFile, string dp, ExchangePhase? phase)
        {
            var text = Gaeb2000And90Files.ReadText(file).Replace(dpInFile, dp);
            // The P83 case goes through the GAEB 2000 import, and the XML cases through
            // ImportText.
            Func<Project> import = file.EndsWith(".P83") ? () => Gaeb2000And90Files.Import(file, text) : () => ImportText(text);

            if (phase == null)
            {
                // An unlisted phase is expected to throw NotSupportedException; the return keeps
                // the import from running again below.
                Assert.Throws<NotSupportedException>(import);
                return;
            }
            Assert.Equal(phase, import().ServiceSpecifications[0].ExchangePhase);
        }

        [Theory]
        [InlineData("Recog", AddendumStatus.Recognized)]
        [InlineData("Filed", AddendumStatus.Filed)]
        [InlineData("Offered", AddendumStatus.Offered)]
        [InlineData("Withdrawn", AddendumStatus.Withdrawn)]
        [InlineData("Rejected", AddendumStatus.Rejected)]
        [InlineData("ObjToRecj", AddendumStatus.RejectionObjected)]
        [InlineData("FormAckn", AddendumStatus.FormallyAcknowledged)]
        [InlineData("Approved", AddendumStatus.Approved)]
        public void AddendumStatusIsReadAndWrittenBack(string coStatus, AddendumStatus status)
        {
            // A CONo of 1 and the COStatus code go in right after the BoQ label.
            var gaebXml = File.ReadAllText(DataFile("Hall_3_3.X83"))
                .Replace("<LblBoQ>Shell of the sports hall</LblBoQ>",
                    $"<LblBoQ>Shell of the sports hall</LblBoQ>\n        <CONo>1</CONo>\n        <COStatus>{coStatus}</COStatus>");

            var project = ImportText(gaebXml);
            Assert.Equal(status, project.ServiceSpecifications[0].AddendumStatus);

            var written = new StreamReader(Export(project, DestinationGAEBType.GAEBXML_V3_3)).ReadToEnd();
            // The same status code must be written back.
            Assert.Contains($"<COStatus>{coStatus}</COStatus>", written);
        }

        [Theory]
        [InlineData("<NotAppl>Yes</NotAppl>", ComissionStatus.Removed)]
        [InlineData("<NotAppl>No</NotAppl>", ComissionStatus.Undefined)]
        public void NotApplicableItemIsReadAsRemoved(string flag, ComissionStatus status)
        {
            // The flag becomes the first child of item 0020, which is the second position.
            var gaebXml = File.ReadAllText(DataFile("Hall_3_3.X83"))
                .Replace("<Item RNoPart=\"0020\">", $"<Item RNoPart=\"0020\">{flag}");

            var project = ImportText(gaebXml);
            Assert.Equal(status, Positions(project)[1].ComissionStatus);
        }

        [Fact]
        public void RemovedItemIsWrittenAsNotApplicable()
        {
            var project = Import("Hall_3_3.X83");
            // Only the second position is marked removed.
            Positions(project)[1].ComissionStatus = ComissionStatus.Removed;

            var written = new StreamReader(Export(project, DestinationGAEBType.GAEBXML_V3_3)).ReadToEnd();
            Assert.Contains("<NotAppl>Yes</NotAppl>", written);
        }

        // Group 01 numbered 123 against a first tier of length 2: the tier is widened to 3.
        [Fact]
        public void TopLevelGroupLongerThanItsTierWidensTheTier()
        {
            var project = ImportText(File.ReadAllText(DataFile("Hall_3_3.X83")).Replace("<BoQCtgy RNoPart=\"01\">", "<BoQCtgy RNoPart=\"123\">"));

            Assert.Equal(new[] { 3, 4 }, project.ProjectInformation.ItemNumberSchema.Tiers.Select(t => t.Length));
            // Group 02 is padded to the wider tier, giving 002.0010.
            Assert.Equal(new[] { "123.0010", "123.0020", "002.0010" }, Positions(project).Select(p => p.ItemNumber.StringRepresentation));
        }

        // A top-level item list with a repetition item of 01.0020, which sits in group 01; for each
        // 3.2 and 3.3 model (the version date picks it).
        [Theory]
        [InlineData("Hall_3_2.X83", "2014-03")]
        [InlineData("Hall_3_2.X83", "2012-01")]
        [InlineData("Hall_3_3.X83", "2021-05")]
        [InlineData("Hall_3_3.X83", "2019-05")]
        public void TopLevelRepetitionItemIsLinkedToItsBaseInAGroup(string fileName, string versionDate)
        {
            // The version date picks the reader. The second Replace needs the file's exact newline
            // and indent between the closing category and body tags; otherwise nothing is inserted
            // and the count below fails.
            var gaebXml = Regex.Replace(File.ReadAllText(DataFile(fileName)), "<VersDate>.*</VersDate>", $"<VersDate>{versionDate}</VersDate>")
                .Replace("<Item RNoPart=\"0020\">", "<Item RNoPart=\"0020\" ID=\"B1\">")
                .Replace("</BoQCtgy>\n      </BoQBody>",
                    "</BoQCtgy>\n        <Itemlist><Item RNoPart=\"0030\"><RefDescr>Rep</RefDescr><RefRNo IDRef=\"B1\"/><Qty>2</Qty><QU>m2</QU></Item></Itemlist>\n      </BoQBody>");

            var positions = Positions(ImportText(gaebXml));
            // Three positions plus the inserted repetition item.
            Assert.Equal(4, positions.Count);
            // positions[1] is 01.0020, the item with ID B1, and positions[3] is the repetition
            // item.
            Assert.Equal(positions[1].Id, positions[3].RepetitionTo);
        }

        // An award carries the bidder as CTR (country code, no registration number), an order as
        // SupplierInfo (registration number, no country code).
        [Theory]
        [InlineData(DestinationGAEBType.GAEBXML_V3_1)]
        [InlineData(DestinationGAEBType.GAEBXML_V3_2)]
        [InlineData(DestinationGAEBType.GAEBXML_V3_3)]
        [InlineData(DestinationGAEBType.GAEBXML_V3_3_2019)]
        [InlineData(DestinationGAEBType.GAEBXML_V3_2_Commerce)]
        [InlineData(DestinationGAEBType.GAEBXML_V3_3_Commerce)]
        [InlineData(DestinationGAEBType.GAEBXML_V3_3_2019_Commerce)]
        public void BidderWithOnlyACountryOrRegistrationNumberIsWrittenBack(DestinationGAEBType destinationType)
        {
            var project = Import("Hall_3_3.X84");
            // Both values are set; which one survives depends on the destination kind.
            project.ServiceSpecifications[0].Bidder = new PartyInformation { CountryCode = "DE", RegistrationNumber = "HRB 42" };

            // Written with the Offer target phase and read back through the same import.
            var bidder = Import(Export(project, destinationType, GAEBTargetExchangePhase.Offer)).ServiceSpecifications[0].Bidder;

            var order = destinationType.ToString().EndsWith("Commerce");
            // The null-conditional reads give null for a missing bidder, which fails the
            // comparison.
            Assert.Equal(order ? "HRB 42" : "DE", order ? bidder?.RegistrationNumber : bidder?.CountryCode);
        }

        // Group 02 as the alternative to group 01: the commissioned base is written as accepted and
        // the removed alternative as not accepted, and both read back so.
        [Theory]
        [InlineData(DestinationGAEBType.GAEBXML_V3_1)]
        [InlineData(DestinationGAEBType.GAEBXML_V3_2)]
        [InlineData(DestinationGAEBType.GAEBXML_V3_3)]
        [InlineData(DestinationGAEBType.GAEBXML_V3_3_2019)]
        public void CommissionedBaseGroupIsWrittenAsAcceptedAndRemovedAlternativeAsNotAccepted(DestinationGAEBType destinationType)
        {
            var project = Import("Hall_3_3.X83");
            var groups = project.ServiceSpecifications[0].Elements.OfType<ServiceSpecificationGroup>().ToList();
            // Group 02 becomes the alternative to group 01 before the statuses are set.
            groups[1].AlternativeTo = groups[0].Id;
            groups[0].ComissionStatus = ComissionStatus.Commissioned;
            groups[1].ComissionStatus = ComissionStatus.Removed;

            var readBack = Import(Export(project, destinationType)).ServiceSpecifications[0].Elements.OfType<ServiceSpecificationGroup>();
            // Both statuses must survive the written file, in group order.
            Assert.Equal(new[] { ComissionStatus.Commissioned, ComissionStatus.Removed }, readBack.Select(g => g.ComissionStatus));
        }

        // 01.0020 complements 01.0010, so it is written as a markup item; being hourly work, it
        // reads back as hourly work.
        [Theory]
        [InlineData(DestinationGAEBType.GAEBXML_V3_1)]
        [InlineData(DestinationGAEBType.GAEBXML_V3_2)]
        [InlineData(DestinationGAEBType.GAEBXML_V3_3)]
        [InlineData(DestinationGAEBType.GAEBXML_V3_3_2019)]
        public void HourlyMarkupItemIsWrittenAsHourlyWork(DestinationGAEBType destinationType)
        {
            var project = Import("Hall_3_3.X83");
            var positions = Positions(project);
            // Adding the second position's Id to the first's ComplementedBy makes the second a
            // markup of the first.
            positions[0].ComplementedBy.Add(positions[1].Id);
            positions[1].ServiceType = ServiceType.HourlyPaidWork;

            var written = new StreamReader(Export(project, destinationType)).ReadToEnd();
            Assert.Contains("<HourIt>Yes</HourIt>", written);
            // The written text is imported again, so hourly work is checked both in the file and
            // in the model.
            Assert.Equal(ServiceType.HourlyPaidWork, Positions(ImportText(written))[1].ServiceType);
        }

        // NotAppl yes: the item is not carried out and reads as Removed, as a Removed item is
        // written; for the 2.1, 3.0 (beta) and 3.2 (2012-01) readers (3.3: NotApplicableItemIsReadAsRemoved).
        [Theory]
        [InlineData("Hall_2_1.X83", null)]
        [InlineData("Hall_3_0.X83", null)]
        [InlineData("Hall_3_2.X83", "2012-01")]
        public void NotApplicableItemIsReadAsRemovedInEachVersion(string fileName, string versionDate)
        {
            // These Replace calls change only text that matches, which switches a 3.0 file to its
            // Beta namespace and version; text without a match passes through unchanged.
            var gaebXml = File.ReadAllText(DataFile(fileName))
                .Replace("GAEB_DA_XML/30\"", "GAEB_DA_XML/30Beta\"").Replace("<Version>3.0</Version>", "<Version>3.0 Beta</Version>")
                .Replace("<Item RNoPart=\"0020\">", "<Item RNoPart=\"0020\"><NotAppl>Yes</NotAppl>");
            if (versionDate != null)
            {
                gaebXml = Regex.Replace(gaebXml, "<VersDate>.*</VersDate>", $"<VersDate>{versionDate}</VersDate>");
            }

            // Item 0020 is the second position.
            Assert.Equal(ComissionStatus.Removed, Positions(ImportText(gaebXml))[1].ComissionStatus);
        }

        // A commissioned item and a commissioned markup item (01.0020 complements 01.0010) are
        // not written as not applicable, and the markup item reads back as commissioned. A removed
        // plain item is written as not applicable and reads back as removed.
        [Theory]
        [InlineData(DestinationGAEBType.GAEBXML_V3_1)]
        [InlineData(DestinationGAEBType.GAEBXML_V3_2)]
        [InlineData(DestinationGAEBType.GAEBXML_V3_3)]
        [InlineData(DestinationGAEBType.GAEBXML_V3_3_2019)]
        public void OnlyRemovedItemsAreWrittenAsNotApplicable(DestinationGAEBType destinationType)
        {
            var project = Import("Hall_3_3.X83");
            var positions = Positions(project);
            // The second position is made a markup of the first, both are commissioned, and the
            // third is removed.
            positions[0].ComplementedBy.Add(positions[1].Id);
            positions[0].ComissionStatus = ComissionStatus.Commissioned;
            positions[1].ComissionStatus = ComissionStatus.Commissioned;
            positions[2].ComissionStatus = ComissionStatus.Removed;

            var written = new StreamReader(Export(project, destinationType)).ReadToEnd();
            // Exactly one NotAppl Yes is expected, the third position's.
            Assert.Single(Regex.Matches(written, "<NotAppl>Yes</NotAppl>"));
            // Each of these reads imports the written text again.
            Assert.Equal(ComissionStatus.Commissioned, Positions(ImportText(written))[1].ComissionStatus);
            Assert.Equal(ComissionStatus.Removed, Positions(ImportText(written))[2].ComissionStatus);
        }
    }
}
