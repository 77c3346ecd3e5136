/*
 * Checks conversion of the BMEcat sample into one GLDF container per product. Each container is
 * written, validated and read back, and the result is compared field by field. Product assets are
 * fetched through a callback that reads files beside the catalog, and an asset that is absent is
 * skipped. Other tests cover the GLDF validator, reader and writer on hand-built zip containers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Dravitia.ProductData.BMEcat;
using Dravitia.ProductData.BMEcat.Schemas.V2005_2;
using Dravitia.ProductData.Conversion;
using Dravitia.ProductData.GLDF;
using Dravitia.ProductData.GLDF.Schemas;
using Dravitia.ProductData.Shared.Validation.XML;
using Xunit;

namespace Dravitia.ProductData.Tests
{
    public class GldfTests
    {
        private static async Task<BmeCatFile> ReadCatalogAsync()
        {
            using var input = File.OpenRead(BmeCatTests.DataFile("catalog.xml"));
            return await BmeCatReader.ReadFromStreamAsync(input);
        }

        /// <summary>
        /// Asset paths resolve against the BMEcat data folder. A missing file gives null, which the
        /// converter treats as an asset to skip.
        /// </summary>
        private static Task<byte[]> ReadBesideCatalog(string relativePath)
        {
            var path = BmeCatTests.DataFile(relativePath);
            return Task.FromResult(File.Exists(path) ? File.ReadAllBytes(path) : null);
        }

        /// <summary>
        /// Builds a zip with one entry. A null argument writes "other.txt" instead, so the
        /// container has no product.xml. leaveOpen keeps the memory stream usable, and the archive
        /// is disposed before ToArray so its central directory is written.
        /// </summary>
        private static byte[] Zip(string productXml)
        {
            var zip = new MemoryStream();
            using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
            using (var writer = new StreamWriter(archive.CreateEntry(productXml == null ? "other.txt" : "product.xml").Open()))
            {
                writer.Write(productXml ?? "x");
            }
            return zip.ToArray();
        }

        [Fact]
        public async Task BmeCatBecomesOneValidGldfPerProduct()
        {
            // The author argument reappears as Header.Author.
            var containers = await BMEcatToGldfConverter.ConvertBMECatToGldfAsync(await ReadCatalogAsync(), "Tester", ReadBesideCatalog);

            Assert.Equal(2, containers.Count);
            var read = new List<GldfContainer>();
            foreach (var container in containers)
            {
                var gldf = new MemoryStream();
                using (var output = GldfWriter.GetStream(container))
                {
                    output.CopyTo(gldf);
                }
                // Each container must be schema-compliant as written, and is read back from the
                // same bytes.
                Assert.True((await GldfValidator.ValidateGldfFileAsync(new MemoryStream(gldf.ToArray()))).IsSchemaCompliant);
                read.Add(await GldfReader.ReadFromStreamAsync(new MemoryStream(gldf.ToArray())));
            }

            var first = read[0].GldfProduct;
            Assert.Equal("Deckenleuchte Rund", first.ProductDefinitions.ProductMetaData.Name.Single().Value);
            Assert.Equal("4012345000017", first.ProductDefinitions.ProductMetaData.UniqueProductId);
            Assert.Equal("Lumen Werke", first.Header.Manufacturer);
            Assert.Equal("Tester", first.Header.Author);
            Assert.Equal(new DateTime(2024, 3, 15), first.Header.ProductDataTimeCode);
            Assert.Equal("Leuchtstadt", first.Header.Contact.Single().City);
            var property = first.ProductDefinitions.ProductMetaData.DescriptiveAttributes.CustomProperties.Single();
            Assert.Equal(("EC002892", "Leistung", "20 W"), (property.id, property.Name.Single().Value, (string)property.Item));
            var file = read[0].Files.Single();
            // The .ldt asset of the first product is stored in folder "LDT/" with its content
            // unchanged.
            Assert.Equal(("LDT/", "L-100.ldt", "EULUMDAT\n"), (file.Folder, file.FileName, Encoding.ASCII.GetString(file.FileContent)));
            var fileDefinition = first.GeneralDefinitions.Files.Single();
            Assert.Equal("L-100.ldt", fileDefinition.Value);
            // The photometry points at the file definition by its id.
            Assert.Equal(fileDefinition.id, first.GeneralDefinitions.Photometries.Single().PhotometryFileReference.fileId);
            Assert.Equal("Wandleuchte Eckig", read[1].GldfProduct.ProductDefinitions.ProductMetaData.Name.Single().Value);
            // The second product has no asset beside the catalog, so its container holds no files.
            Assert.Empty(read[1].Files);
        }

        [Fact]
        public async Task AnLdtFileIsListedAsEulumdatPhotometry()
        {
            var containers = await BMEcatToGldfConverter.ConvertBMECatToGldfAsync(await ReadCatalogAsync(), "Tester", ReadBesideCatalog);

            // The .ldt extension is mapped to the EULUMDAT content type.
            Assert.Equal(FilesFileContentType.ldceulumdat, containers[0].GldfProduct.GeneralDefinitions.Files.Single().contentType);
        }

        [Fact]
        public async Task MissingAssetsAreSkipped()
        {
            // With every asset missing, there are no files and GeneralDefinitions is not
            // serialized at all.
            var containers = await BMEcatToGldfConverter.ConvertBMECatToGldfAsync(await ReadCatalogAsync(), "Tester", p => Task.FromResult<byte[]>(null));

            Assert.Empty(containers[0].Files);
            Assert.False(containers[0].GldfProduct.ShouldSerializeGeneralDefinitions());
        }

        [Fact]
        public async Task UpdateCataloguesAreNotConverted()
        {
            // An update catalog must be refused with NotSupportedException, and a null resolver is
            // passed.
            var update = new BMECAT { Item = new T_UPDATE_PRODUCTS { prev_version = 1 } };

            await Assert.ThrowsAsync<NotSupportedException>(() => BMEcatToGldfConverter.ConvertBMECatToGldfAsync(update, "Tester", null));
        }

        [Fact]
        public async Task ProductXmlMissingARequiredElementFailsValidationNamingIt()
        {
            // The Header lacks Author, which the single schema error must name.
            var productXml = "<Root><Header><Manufacturer>M</Manufacturer><FormatVersion major=\"1\" minor=\"0\" />"
                + "<CreatedWithApplication>A</CreatedWithApplication><GldfCreationTimeCode>2024-01-01T00:00:00Z</GldfCreationTimeCode>"
                + "<UniqueGldfId>1</UniqueGldfId></Header><ProductDefinitions><ProductMetaData><Name><Locale>N</Locale></Name>"
                + "</ProductMetaData></ProductDefinitions></Root>";

            var result = await GldfValidator.ValidateGldfFileAsync(new MemoryStream(Zip(productXml)));

            Assert.Contains("Author", Assert.IsType<SchemaValidationError>(Assert.Single(result.Errors)).ResultMessage);
        }

        [Theory]
        [InlineData(false, "<Root>")]
        [InlineData(true, null)]
        public async Task BrokenContainersAreCriticalErrors(bool notAZip, string productXml)
        {
            var bytes = notAZip ? Encoding.ASCII.GetBytes("no zip") : Zip(productXml);

            var result = await GldfValidator.ValidateGldfFileAsync(new MemoryStream(bytes));

            Assert.IsType<ValidationCriticalError>(Assert.Single(result.Errors));
        }

        [Fact]
        public async Task ContainerWithoutProductXmlIsRejected()
        {
            // The reader throws when the zip has no product.xml entry.
            await Assert.ThrowsAsync<InvalidOperationException>(() => GldfReader.ReadFromStreamAsync(new MemoryStream(Zip(null))));
        }

        [Fact]
        public void SameFileTwiceIsRejected()
        {
            // Two files with the same folder and name must make the writer throw, whatever their
            // contents.
            var container = new GldfContainer { GldfProduct = new Root() };
            container.Files.Add(new GldfFile { Folder = "LDT", FileName = "a.ldt", FileContent = new byte[] { 1 } });
            container.Files.Add(new GldfFile { Folder = "LDT", FileName = "a.ldt", FileContent = new byte[] { 2 } });

            Assert.Throws<InvalidOperationException>(() => GldfWriter.GetStream(container));
        }
    }
}
