/*
 * Checks the BMEcat 2005 support from sample files and inline XML. A catalog is validated, read
 * into the BMECAT model, written, and then validated and read again with an identical
 * serialization. Further tests cover a missing element and malformed XML, versions the reader
 * rejects, moving every element into a target namespace, and streaming a catalog as one
 * single-product catalog per product.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Dravitia.ProductData.BMEcat;
using Dravitia.ProductData.BMEcat.Schemas.V2005_2;
using Dravitia.ProductData.Shared.Validation.XML;
using Xunit;

namespace Dravitia.ProductData.Tests
{
    public class BmeCatTests
    {
        /// <summary>
        /// Built from AppContext.BaseDirectory so it works from any working directory. It is
        /// internal so GldfTests can reuse it.
        /// </summary>
        internal static string DataFile(string name) => Path.Combine(AppContext.BaseDirectory, "Data", "BMEcat", name);

        private static MemoryStream ToStream(string text) => new MemoryStream(Encoding.UTF8.GetBytes(text));

        [Fact]
        public async Task CatalogReadsValidatesWritesAndReadsAgainEqual()
        {
            using (var input = File.OpenRead(DataFile("catalog.xml")))
            {
                // Validation consumes the stream, so the file is opened again for reading.
                Assert.True((await BmeCatValidator.ValidateBmeCatFileAsync(input)).IsSchemaCompliant);
            }
            BMECAT catalog;
            using (var input = File.OpenRead(DataFile("catalog.xml")))
            {
                catalog = (BMECAT)await BmeCatReader.ReadFromStreamAsync(input);
            }
            Assert.Equal("LUM-2024", catalog.HEADER.CATALOG.CATALOG_ID);
            Assert.Equal(Item1ChoiceType.SUPPLIER, catalog.HEADER.Item1ElementName);
            Assert.Equal("Lumen Werke GmbH", ((SUPPLIER)catalog.HEADER.Item1).SUPPLIER_NAME);
            // The casts throw if the catalog is not a new catalog or holds another product type.
            var products = ((T_NEW_CATALOG)catalog.Item).Items.Cast<T_NEW_CATALOGPRODUCT>().ToList();
            Assert.Equal(new[] { "L-100", "L-200" }, products.Select(p => p.SUPPLIER_PID));
            Assert.Equal("Deckenleuchte Rund", products[0].PRODUCT_DETAILS.DESCRIPTION_SHORT.Single().Value);

            // The writer's stream is copied before it is disposed. Each ToArray below gives a
            // fresh stream at position 0.
            var written = new MemoryStream();
            using (var output = BmeCatWriter.GetStream(catalog))
            {
                output.CopyTo(written);
            }
            Assert.True((await BmeCatValidator.ValidateBmeCatFileAsync(new MemoryStream(written.ToArray()))).IsSchemaCompliant);
            var readAgain = (BMECAT)await BmeCatReader.ReadFromStreamAsync(new MemoryStream(written.ToArray()));
            Assert.Equal(catalog.Serialize(), readAgain.Serialize());
        }

        [Fact]
        public async Task MissingRequiredElementFailsValidationNamingIt()
        {
            using var input = File.OpenRead(DataFile("catalog_missing_pid.xml"));
            var result = await BmeCatValidator.ValidateBmeCatFileAsync(input);

            var error = Assert.IsType<SchemaValidationError>(Assert.Single(result.Errors));
            Assert.Contains("'SUPPLIER_PID'", error.ResultMessage);
            Assert.Equal(51, error.LineNumber);
        }

        [Fact]
        public async Task MalformedXmlIsACriticalError()
        {
            var result = await BmeCatValidator.ValidateBmeCatFileAsync(ToStream("<BMECAT version=\"2005\"><HEADER>"));

            Assert.IsType<ValidationCriticalError>(Assert.Single(result.Errors));
        }

        /// <summary>
        /// A version the reader rejects ends the message with that version. A missing version
        /// attribute ends it with "cannot find specified version". ThrowsAsync&lt;Exception&gt;
        /// requires exactly Exception, not a subclass.
        /// </summary>
        [Theory]
        [InlineData("<BMECAT version=\"1.2\"><HEADER/></BMECAT>", "1.2")]
        [InlineData("<BMECAT><HEADER/></BMECAT>", "cannot find specified version")]
        public async Task UnsupportedVersionIsRejected(string xml, string reported)
        {
            var exception = await Assert.ThrowsAsync<Exception>(() => BmeCatReader.ReadFromStreamAsync(ToStream(xml)));

            Assert.EndsWith(reported, exception.Message);
        }

        /// <summary>
        /// Covers no namespace, the 2005 namespace, and a prefixed 1.2 namespace. Each must end
        /// with all elements in the 2005.2 namespace, local names and the version attribute
        /// unchanged. RemoveNamespace must leave no xmlns text at all.
        /// </summary>
        [Theory]
        [InlineData("<BMECAT version=\"2005\"><HEADER><CATALOG/></HEADER></BMECAT>")]
        [InlineData("<BMECAT version=\"2005\" xmlns=\"http://www.bmecat.org/bmecat/2005\"><HEADER><CATALOG/></HEADER></BMECAT>")]
        [InlineData("<b:BMECAT version=\"2005\" xmlns:b=\"http://www.bmecat.org/bmecat/1.2\"><b:HEADER><b:CATALOG/></b:HEADER></b:BMECAT>")]
        public void TransformPutsEveryElementIntoTheGivenNamespace(string xml)
        {
            XNamespace bmeCat = "http://www.bmecat.org/bmecat/2005.2";
            var document = XDocument.Parse(BmeCatTransformer.TransformToCorrectBmeCatNamespace(xml, bmeCat.NamespaceName));

            Assert.Equal(new[] { "BMECAT", "HEADER", "CATALOG" }, document.Descendants().Select(e => e.Name.LocalName));
            Assert.All(document.Descendants(), e => Assert.Equal(bmeCat, e.Name.Namespace));
            Assert.Equal("2005", document.Root.Attribute("version").Value);
            Assert.DoesNotContain("xmlns", BmeCatTransformer.RemoveNamespace(xml));
        }

        [Fact]
        public async Task IndividualProductsComeOneCatalogEach()
        {
            using var input = File.OpenRead(DataFile("catalog.xml"));
            var pids = new System.Collections.Generic.List<string>();
            // Each yielded catalog keeps the header and holds exactly one product, in file order.
            await foreach (BMECAT single in BmeCatReader.ReadIndividualProductsFromStreamAsync(input))
            {
                Assert.Equal("LUM-2024", single.HEADER.CATALOG.CATALOG_ID);
                pids.Add(((T_NEW_CATALOGPRODUCT)((T_NEW_CATALOG)single.Item).Items.Single()).SUPPLIER_PID);
            }

            Assert.Equal(new[] { "L-100", "L-200" }, pids);
        }
    }
}
