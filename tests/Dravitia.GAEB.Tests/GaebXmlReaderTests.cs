/*
 * Reads a sample X83 of each supported GAEB XML version and checks which version-specific model
 * class the reader builds. The content is checked after serializing that model back to XML, so
 * every asserted value has passed through the model. A round trip through GAEBWriter and the
 * reader must give the same Award. Other tests edit the sample text before reading to exercise
 * repairs of decimals, enumerations, line breaks in spans, nested item lists and text complements,
 * and the writing of a changed total.
 */
using Dravitia.GAEB.GAEBXML;
using Dravitia.GAEB.GAEBXML.Reader;
using Dravitia.GAEB.Writer;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using Xunit;

namespace Dravitia.GAEB.Tests
{
    public class GaebXmlReaderTests
    {
        private static GAEB_File_XML Read(string fileName)
        {
            using (var stream = File.OpenRead(Path.Combine("Data", "GaebXml", fileName)))
            {
                return GAEB_XML_Reader.ReadGaebxml(stream);
            }
        }

        /// <summary>
        /// The model as the version's own classes serialize it, so every asserted value has gone
        /// through the model.
        /// </summary>
        private static XDocument SerializeModel(GAEB_File_XML file)
        {
            // Serialize is found by reflection on the runtime type, and the empty type list
            // selects the parameterless overload. If that type has none, GetMethod returns null
            // and the call throws.
            var xml = (string)file.GetType().GetMethod("Serialize", System.Type.EmptyTypes).Invoke(file, null);
            return XDocument.Parse(xml);
        }

        private static XElement Award(XDocument document)
        {
            // Matching by local name ignores the namespace, which differs per version. Single
            // throws if Award is missing or repeated.
            return document.Root.Elements().Single(e => e.Name.LocalName == "Award");
        }

        private static XElement Child(XElement element, string localName)
        {
            return element.Elements().Single(e => e.Name.LocalName == localName);
        }

        /// <summary>
        /// Each version maps to its own model class, except that V3_0.X83 is read into the 3.1 2009
        /// model.
        /// </summary>
        [Theory]
        [InlineData("V2_0.X83", "Dravitia.GAEB.GAEBXML.Schemas.V2_0.GAEB")]
        [InlineData("V2_1.X83", "Dravitia.GAEB.GAEBXML.Schemas.V2_1.GAEB")]
        [InlineData("V3_0Beta.X83", "Dravitia.GAEB.GAEBXML.Schemas.V3_0.GAEB")]
        [InlineData("V3_0.X83", "Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgGAEB")]
        [InlineData("V3_1_2007.X83", "Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007.tgGAEB")]
        [InlineData("V3_1_2009.X83", "Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgGAEB")]
        [InlineData("V3_2_3.X83", "Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgGAEB")]
        [InlineData("V3_2_2013.X83", "Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013.tgGAEB")]
        [InlineData("V3_2_2014.X83", "Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014.tgGAEB")]
        [InlineData("V3_3_2019.X83", "Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgGAEB")]
        [InlineData("V3_3.X83", "Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgGAEB")]
        public void ReadsEveryVersionIntoItsModelAndWritesItBackEqual(string fileName, string modelTypeName)
        {
            var file = Read(fileName);

            Assert.Equal(modelTypeName, file.GetType().FullName);
            Assert.Equal(GaebExchangePhase.Phase83, file.ExchangePhase);

            var award = Award(SerializeModel(file));
            Assert.Equal("EUR", Child(Child(award, "AwardInfo"), "Cur").Value);

            var category = award.Descendants().Single(e => e.Name.LocalName == "BoQCtgy");
            Assert.Equal("01", category.Attribute("RNoPart").Value);
            Assert.Equal("Excavation", Child(category, "LblTx").Value);

            // Only Items with an RNoPart attribute are taken, in document order.
            var items = category.Descendants().Where(e => e.Name.LocalName == "Item" && e.Attribute("RNoPart") != null).ToList();
            Assert.Equal(new[] { "0010", "0020" }, items.Select(i => i.Attribute("RNoPart").Value));
            // The invariant culture is needed because XML decimals use a dot.
            Assert.Equal(new[] { 125.5m, 40m }, items.Select(i => decimal.Parse(Child(i, "Qty").Value, CultureInfo.InvariantCulture)));
            Assert.Equal(new[] { "m3", "m2" }, items.Select(i => Child(i, "QU").Value));
            Assert.Equal(new[] { "Soil excavation", "Subgrade" },
                items.Select(i => i.Descendants().Single(e => e.Name.LocalName == "OutlineText").Value));
            Assert.Equal(new[] { "Excavate soil and store it beside the pit.", "Compact the subgrade." },
                items.Select(i => i.Descendants().Single(e => e.Name.LocalName == "DetailTxt").Value));

            GAEB_File_XML readBack;
            // Writes the model to a stream and reads it back. Both the class and the serialized
            // Award must match exactly, compared as strings.
            using (var written = GAEBWriter.GetStream(file))
            {
                readBack = GAEB_XML_Reader.ReadGaebxml(written);
            }
            Assert.Equal(file.GetType(), readBack.GetType());
            Assert.Equal(award.ToString(), Award(SerializeModel(readBack)).ToString());
        }

        private static GAEB_File_XML Read(string fileName, System.Func<string, string> change)
        {
            // The whole file is read as text, changed, and re-encoded as UTF-8 before reading.
            var text = File.ReadAllText(Path.Combine("Data", "GaebXml", fileName));
            return GAEB_XML_Reader.ReadGaebxml(new MemoryStream(Encoding.UTF8.GetBytes(change(text))));
        }

        /// <summary>
        /// The first model object with a total (IT), found through the fields so that no getter
        /// creates anything.
        /// </summary>
        private static object FirstWithTotal(object node, HashSet<object> seen)
        {
            if (node == null || node is string || node.GetType().IsValueType || !seen.Add(node))
            {
                return null;
            }
            if (node is IEnumerable list)
            {
                // FirstOrDefault over the lazy Select stops at the first hit, so later siblings
                // are never visited.
                return list.Cast<object>().Select(child => FirstWithTotal(child, seen)).FirstOrDefault(found => found != null);
            }
            if (node.GetType().GetProperty("ITSpecified") != null)
            {
                return node;
            }
            // Non-public fields are included to reach the backing fields behind properties.
            return node.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Select(field => FirstWithTotal(field.GetValue(node), seen)).FirstOrDefault(found => found != null);
        }

        [Theory]
        [InlineData("V2_0.X83")]
        [InlineData("V2_1.X83")]
        [InlineData("V3_0Beta.X83")]
        [InlineData("V3_0.X83")]
        [InlineData("V3_1_2007.X83")]
        [InlineData("V3_1_2009.X83")]
        [InlineData("V3_2_3.X83")]
        [InlineData("V3_2_2013.X83")]
        [InlineData("V3_2_2014.X83")]
        [InlineData("V3_3_2019.X83")]
        [InlineData("V3_3.X83")]
        public void TotalSetOnAnItemIsWritten(string fileName)
        {
            var file = Read(fileName);
            // Reference equality keeps objects whose Equals is overridden from being taken as
            // already seen.
            var item = FirstWithTotal(file, new HashSet<object>(ReferenceEqualityComparer.Instance));
            // Only IT is set here, so the assertion holds only if the written file carries the
            // value without ITSpecified being set by the test. 2309.2m is expected back as
            // "2309.2".
            item.GetType().GetProperty("IT").SetValue(item, 2309.2m);

            GAEB_File_XML readBack;
            using (var written = GAEBWriter.GetStream(file))
            {
                readBack = GAEB_XML_Reader.ReadGaebxml(written);
            }
            Assert.Equal("2309.2", Award(SerializeModel(readBack)).Descendants().First(e => e.Name.LocalName == "IT").Value);
        }

        [Theory]
        [InlineData("V2_1.X83")]
        [InlineData("V3_1_2009.X83")]
        public void SpanWithALineBreakKeepsItsText(string fileName)
        {
            // A <br/> inside a span must not lose the text on either side. The expected value
            // shows the break adds no character: "Compactthe subgrade.".
            var file = Read(fileName, text => text.Replace("<span>Compact the subgrade.</span>", "<span>Compact<br/>the subgrade.</span>"));

            var detail = Award(SerializeModel(file)).Descendants().Where(e => e.Name.LocalName == "DetailTxt").Last();
            Assert.Equal("Compactthe subgrade.", detail.Value);
        }

        [Theory]
        [InlineData("V2_0.X83")]
        [InlineData("V3_2_2014.X83")]
        [InlineData("V3_3_2019.X83")]
        [InlineData("V3_3.X83")]
        public void RepairsDecimalWithThousandsDotsAndDecimalComma(string fileName)
        {
            // "-1.234,5" must be repaired to -1234.5: the dot used as a thousands separator is
            // dropped and the comma becomes the decimal point.
            var file = Read(fileName, text => text.Replace("<Qty>125.5</Qty>", "<Qty>-1.234,5</Qty>"));

            Assert.Equal("-1234.5", Award(SerializeModel(file)).Descendants().First(e => e.Name.LocalName == "Qty").Value);
        }

        [Fact]
        public void CategoryInAnItemlistInsideAnotherIsKept()
        {
            // Wraps the items' Itemlist in a new category 02, and wraps category 01 in an Itemlist
            // inside its BoQBody. Category 02 then sits inside 01's item list. Both categories and
            // both items must survive. The last Replace depends on the sample's exact newline and
            // indentation.
            var file = Read("V3_3.X83", text => text
                .Replace("<Itemlist>", "<Itemlist><BoQCtgy RNoPart=\"02\"><LblTx><p><span>Pit</span></p></LblTx><BoQBody><Itemlist>")
                .Replace("</Itemlist>", "</Itemlist></BoQBody></BoQCtgy></Itemlist>")
                .Replace("<BoQCtgy RNoPart=\"01\">", "<Itemlist><BoQCtgy RNoPart=\"01\">")
                .Replace("</BoQCtgy>\n      </BoQBody>", "</BoQCtgy></Itemlist>\n      </BoQBody>"));

            var award = Award(SerializeModel(file));
            Assert.Equal(new[] { "01", "02" }, award.Descendants().Where(e => e.Name.LocalName == "BoQCtgy").Select(c => c.Attribute("RNoPart").Value));
            Assert.Equal(2, award.Descendants().Count(e => e.Name.LocalName == "Item"));
        }

        [Fact]
        public void AllowedTextComplementStaysInItsParagraphWhileANestedOneIsHoisted()
        {
            // The first complement sits directly in a paragraph and stays there. The second sits
            // inside a span and must be moved up, ending under DetailTxt, so the expected parents
            // are "p" then "DetailTxt".
            var file = Read("V3_3.X83", text => text.Replace("<span>Excavate soil and store it beside the pit.</span>",
                "<span>Depth </span><TextComplement Kind=\"Owner\"><ComplBody><span>2 m</span></ComplBody></TextComplement></p>"
                + "<p><span><TextComplement Kind=\"Bidder\"><ComplBody><span>5</span></ComplBody></TextComplement></span>"));

            var complements = Award(SerializeModel(file)).Descendants().Where(e => e.Name.LocalName == "TextComplement");
            Assert.Equal(new[] { "p", "DetailTxt" }, complements.Select(c => c.Parent.Name.LocalName));
        }

        [Fact]
        public void TextBesideAHoistedComplementIsKept()
        {
            // Moving the complement out of the span must keep the text before and after it in
            // order: "Class 5 soil".
            var file = Read("V3_3.X83", text => text.Replace("<span>Excavate soil and store it beside the pit.</span>",
                "<span>Class <TextComplement Kind=\"Bidder\"><ComplBody><span>5</span></ComplBody></TextComplement> soil</span>"));

            Assert.Equal("Class 5 soil", Award(SerializeModel(file)).Descendants().First(e => e.Name.LocalName == "DetailTxt").Value);
        }

        [Theory]
        [InlineData("V3_3_Repair.X83")]
        [InlineData("V3_3_2019_Repair.X83")]
        public void RepairsLowerCaseEnumerationValueAndDecimalComma(string fileName)
        {
            // The repair samples hold a lower-case enumeration value and decimal commas. They must
            // come out as "OpenCall" and as dot decimals.
            var file = Read(fileName);

            var award = Award(SerializeModel(file));
            Assert.Equal("OpenCall", Child(Child(award, "AwardInfo"), "Cat").Value);
            var quantities = award.Descendants().Where(e => e.Name.LocalName == "Qty").Select(e => e.Value);
            Assert.Equal(new[] { "125.5", "40" }, quantities);
        }
    }
}
