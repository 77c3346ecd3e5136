/*
 * Tests the IDS-Connect shopping basket path. IdsConnectReader parses basket XML from a stream,
 * ToAva turns the result into an AVA Project, FromAva_V2_5 maps a Project back to a version 2.5
 * basket, IdsConnectWriter serializes it, and IdsConnectValidator checks it against the schema.
 * The round-trip test chains these steps in that order. The other tests each pin one rule: which
 * price feeds the unit price, how surcharge and tax become percentages, and how a missing element,
 * malformed XML, a wrong or missing version and an unknown root element are reported. Inline
 * baskets are built with Basket and fed in through ToStream.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Dravitia.AVA;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Dravitia.ProductData.IdsConnect;
using Dravitia.ProductData.IdsConnect.Schemas.V2_5.ShoppingBasket;
using Dravitia.ProductData.Shared.Validation.XML;
using Xunit;

namespace Dravitia.ProductData.Tests
{
    public class IdsConnectTests
    {
        /// <summary>
        /// Resolves against AppContext.BaseDirectory, so the sample files must be copied to the
        /// test output under Data/IdsConnect; the current working directory plays no part here.
        /// </summary>
        private static string DataFile(string name) => Path.Combine(AppContext.BaseDirectory, "Data", "IdsConnect", name);

        /// <summary>
        /// Gives inline XML to the reader and validator as a stream positioned at zero, so a test
        /// can use a string in place of a file.
        /// </summary>
        private static MemoryStream ToStream(string text) => new MemoryStream(Encoding.UTF8.GetBytes(text));

        /// <summary>
        /// Wraps order items in a minimal basket with the default namespace and Version 2.5. The
        /// reader needs that version element to accept the input; UnsupportedVersionIsRejected
        /// shows that a missing or other version throws.
        /// </summary>
        private static string Basket(string orderItems) =>
            "<Warenkorb xmlns=\"http://www.itek.de/Shop-Anbindung/Warenkorb/\"><WarenkorbInfo><Date>2024-05-06</Date>"
            + "<Time>08:00:00</Time><Version>2.5</Version></WarenkorbInfo><Order>" + orderItems + "</Order></Warenkorb>";

        [Fact]
        public async Task BasketGoesToAvaAndBackToABasketThatValidates()
        {
            Project project;
            using (var input = File.OpenRead(DataFile("basket.xml")))
            {
                // The using block closes the file before any assertion runs, so everything checked
                // below lives in the Project and no longer depends on the input stream.
                project = (await IdsConnectReader.ReadFromStreamAsync(input)).ToAva();
            }

            var servSpec = project.ServiceSpecifications.Single();
            Assert.Equal(new DateTime(2024, 5, 6, 14, 30, 15), servSpec.CreationDate);
            // The expected buyer name has Environment.NewLine between its two parts, so the
            // expected string changes with the platform the tests run on.
            Assert.Equal("Heizung Klein" + Environment.NewLine + "Werkstatt", project.ProjectInformation.Buyer.Name);
            Assert.Equal("Sanitär Groß", servSpec.Bidder.Name);
            var positions = servSpec.Elements.OfType<Position>().ToList();
            Assert.Equal(new[] { "R-1001", "V-2002" }, positions.Select(p => p.CommerceProperties.ArticleNumber));
            Assert.Equal(new[] { 12.5m, 3m }, positions.Select(p => p.Quantity));
            Assert.Equal(new[] { 8.40m, 21m }, positions.Select(p => p.UnitPrice));
            // TotalPrice is quantity times unit price: 12.5 × 8.40 = 105.
            Assert.Equal(105m, positions[0].TotalPrice);
            Assert.Equal(0.19m, positions[0].TaxRate);
            Assert.Equal("4001234567893", positions[0].CommerceProperties.EanGtinArticleNumber);
            Assert.Equal("10", positions[0].CatalogueReferences.Single().CatalogueReferenceKey);
            // The second item is expected as an alternative without a total; written back, it must
            // come out as ItemChara alternate, as checked further down.
            Assert.Equal((PositionType.Alternative, PriceType.WithoutTotal), (positions[1].PositionType, positions[1].PriceType));
            Assert.Equal("Lieferung mit Dichtung", servSpec.Elements.OfType<NoteText>().Single().LongText);

            // The writer's bytes are copied into their own buffer so the writer stream can be
            // disposed and the bytes read twice, once by the validator and once by the reader.
            var written = new MemoryStream();
            using (var output = IdsConnectWriter.GetStream(project.FromAva_V2_5()))
            {
                output.CopyTo(written);
            }
            Assert.True((await IdsConnectValidator.ValidateIdsConnectFileAsync(new MemoryStream(written.ToArray()))).IsSchemaCompliant);
            var basket = (typeWarenkorb)await IdsConnectReader.ReadFromStreamAsync(new MemoryStream(written.ToArray()));
            // RueckgabeKZ and the customer ID K-42 are expected in the written basket even though
            // the positions carry neither of them.
            Assert.Equal(typeWarenkorbInfoRueckgabeKZ.WarenkorbrückgabemitBestellung, basket.WarenkorbInfo.RueckgabeKZ);
            Assert.Equal("K-42", basket.Order.CustomerInfo.IDNo);
            var items = basket.Order.OrderItem;
            Assert.Equal(new[] { "R-1001", "V-2002" }, items.Select(i => i.ArtNo));
            Assert.Equal(new[] { 12.5m, 3m }, items.Select(i => i.Qty));
            Assert.Equal(new[] { 8.40m, 21m }, items.Select(i => i.NetPrice));
            // OfferPrice is the net price with tax added: 8.40 × 1.19 = 9.996 and 21 × 1.19 =
            // 24.99, so the second item must also carry 19 percent.
            Assert.Equal(new[] { 9.996m, 24.99m }, items.Select(i => i.OfferPrice));
            Assert.Equal("MTR", items[0].QU.Value);
            // The catalogue reference key "10" read from the input comes back as a customer
            // reference of the item.
            Assert.Equal("10", items[0].RefItems.Customer.Single());
            Assert.Equal(typeOrderItemItemChara.alternate, items[1].ItemChara);
            // The note text read as a separate NoteText element is written back as Hinweis on the
            // item after it.
            Assert.Equal("Lieferung mit Dichtung", items[1].Hinweis);
        }

        [Fact]
        public async Task MissingRequiredElementFailsValidationNamingIt()
        {
            using var input = File.OpenRead(DataFile("basket_missing_artno.xml"));
            var result = await IdsConnectValidator.ValidateIdsConnectFileAsync(input);

            // Requires exactly one error, of type SchemaValidationError, whose message names the
            // missing ArtNo element.
            Assert.Contains("ArtNo", Assert.IsType<SchemaValidationError>(Assert.Single(result.Errors)).ResultMessage);
        }

        /// <summary>
        /// Case one has no NetPrice, so the unit price comes from OfferPrice less VAT: 119 / 1.19 =
        /// 100, and Zuschlag 5 becomes deduction factor -0.05. In case two NetPrice 50 wins over
        /// OfferPrice. In case three OfferPrice comes without VAT, the expected unit price is 0,
        /// and ItemChara provis maps to Optional.
        /// </summary>
        [Theory]
        [InlineData("<OrderItem><ArtNo>A</ArtNo><Qty>2</Qty><OfferPrice>119</OfferPrice><VAT>19</VAT><Zuschlag>5</Zuschlag></OrderItem>", 100, -0.05, PositionType.Regular)]
        [InlineData("<OrderItem><ArtNo>A</ArtNo><Qty>2</Qty><NetPrice>50</NetPrice><OfferPrice>119</OfferPrice><VAT>19</VAT></OrderItem>", 50, 0, PositionType.Regular)]
        [InlineData("<OrderItem><ArtNo>A</ArtNo><Qty>2</Qty><OfferPrice>119</OfferPrice><ItemChara>provis</ItemChara></OrderItem>", 0, 0, PositionType.Optional)]
        public async Task PricesComeFromNetOrOfferPrice(string orderItem, decimal unitPrice, decimal deductionFactor, PositionType positionType)
        {
            var position = (await IdsConnectReader.ReadFromStreamAsync(ToStream(Basket(orderItem)))).ToAva()
                .ServiceSpecifications.Single().Elements.OfType<Position>().Single();

            Assert.Equal((unitPrice, deductionFactor, positionType), (position.UnitPrice, position.DeductionFactor, position.PositionType));
        }

        [Fact]
        public void SurchargeAndTaxGoBackAsPercentages()
        {
            var project = new Project();
            var servSpec = new ServiceSpecification();
            project.ServiceSpecifications.Add(servSpec);
            // The deduction factor is negative here. The assertion below shows it goes out as a
            // positive Zuschlag.
            var position = new Position { TaxRate = 0.19m, DeductionFactor = -0.05m, PositionType = PositionType.Optional };
            position.SetQuantity(2);
            position.SetUnitPrice(100);
            servSpec.Elements.Add(position);

            var item = project.FromAva_V2_5().Order.OrderItem.Single();

            // 0.19 becomes VAT 19 and -0.05 becomes Zuschlag 5, while OfferPrice is 100 × 1.19 =
            // 119 with the surcharge left out; Optional maps back to provis.
            Assert.Equal((19m, 5m, 119m, typeOrderItemItemChara.provis), (item.VAT, item.Zuschlag, item.OfferPrice, item.ItemChara));
        }

        [Fact]
        public void ProjectWithoutServiceSpecificationIsRejected()
        {
            // A project with no service specification makes FromAva_V2_5 throw ArgumentException.
            Assert.Throws<ArgumentException>(() => new Project().FromAva_V2_5());
        }

        /// <summary>
        /// With a version present, the message ends with that version. With no Version element, it
        /// ends with "cannot find specified version".
        /// </summary>
        [Theory]
        [InlineData("<Warenkorb><WarenkorbInfo><Version>2.0</Version></WarenkorbInfo></Warenkorb>", "2.0")]
        [InlineData("<Warenkorb><WarenkorbInfo /></Warenkorb>", "cannot find specified version")]
        public async Task UnsupportedVersionIsRejected(string xml, string reported)
        {
            // Assert.ThrowsAsync<Exception> passes only for the exact type Exception, not for a
            // subclass.
            var exception = await Assert.ThrowsAsync<Exception>(() => IdsConnectReader.ReadFromStreamAsync(ToStream(xml)));

            Assert.EndsWith(reported, exception.Message);
        }

        [Fact]
        public async Task MalformedXmlIsACriticalError()
        {
            // Truncated XML comes back as a single ValidationCriticalError in the result, not as a
            // thrown exception.
            var result = await IdsConnectValidator.ValidateIdsConnectFileAsync(ToStream("<Warenkorb><WarenkorbInfo>"));

            Assert.IsType<ValidationCriticalError>(Assert.Single(result.Errors));
        }

        [Fact]
        public async Task UnknownRootHasNoSchema()
        {
            var xml = "<Rechnung><WarenkorbInfo><Version>2.5</Version></WarenkorbInfo></Rechnung>";

            // A well-formed document with a supported version but an unknown root element throws
            // NotImplementedException instead of returning errors.
            await Assert.ThrowsAsync<NotImplementedException>(() => IdsConnectValidator.ValidateIdsConnectFileAsync(ToStream(xml)));
        }
    }
}
