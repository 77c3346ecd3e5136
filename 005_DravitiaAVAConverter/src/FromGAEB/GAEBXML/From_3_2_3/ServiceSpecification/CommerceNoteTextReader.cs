/*
 * Turns Remark elements found under Order elements of the raw XML into note texts and inserts them
 * into a service specification. It walks the Order children in document order and counts OrderItem
 * elements as it goes. Each Remark is copied, renamed, deserialized as tgRemark, converted through
 * GetNoteText and inserted, with its place chosen from the number of order items seen before it.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3.ServiceSpecification.Elements;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2_3;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_3.ServiceSpecification
{
    internal class CommerceNoteTextReader
    {
        private readonly XDocument _gaebXml;
        private readonly IConverterPlugin _converterPlugin;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        public CommerceNoteTextReader(XDocument gaebXml,
            IConverterPlugin converterPlugin,
            GAEBHtmlReader gaebHtmlReader)
        {
            _gaebXml = gaebXml ?? throw new ArgumentNullException(nameof(gaebXml));
            // The plugin is not checked for null and is passed unchanged to GetNoteText.Get.
            _converterPlugin = converterPlugin;
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        public void ReadNoteTextsFromOrderElement(Dravitia.AVA.Contents.ServiceSpecification servSpec)
        {
            // Names are compared case-insensitively on the local name only. The children of every
            // Order element in the document are flattened into one list, so the item count carries
            // on across several Orders.
            var remarks = _gaebXml.Root
                .Descendants().Where(n => string.Equals(n.Name.LocalName, "Order", StringComparison.OrdinalIgnoreCase))
                .SelectMany(n => n.Elements())
                .ToList();

            if (!remarks.Any())
            {
                return;
            }

            var currentPositionCount = 0;

            foreach (var remark in remarks)
            {
                // Increase the item number for every order item
                if (string.Equals(remark.Name.LocalName, "OrderItem", StringComparison.OrdinalIgnoreCase))
                {
                    currentPositionCount++;
                }

                if (string.Equals(remark.Name.LocalName, "Remark", StringComparison.OrdinalIgnoreCase))
                {
                    // The copy keeps the renaming below from changing _gaebXml itself.
                    var remarkCopy = new XElement(remark);
                    remarkCopy.Name = nameof(tgRemark);

                    // The root is renamed tgRemark and each descendant keeps only its local name,
                    // so the text handed to Deserialize has no namespace on any element name.
                    foreach (var element in remarkCopy.Descendants())
                    {
                        element.Name = element.Name.LocalName;
                    }

                    var gaebData = tgRemark.Deserialize(remarkCopy.ToString());
                    var gaebRemarkParser = new GetNoteText(gaebData, _gaebHtmlReader);
                    var uiNoteText = gaebRemarkParser.Get(_converterPlugin);

                    if (currentPositionCount == 0)
                    {
                        // Remarks that come before the first OrderItem go after the leading run of
                        // NoteText elements; for example, with elements [NoteText, NoteText,
                        // Position] the insert index is 2.
                        var atIndex = servSpec.Elements.TakeWhile(e => e is NoteText).Count();
                        servSpec.Elements.Insert(atIndex, uiNoteText);
                    }
                    else
                    {
                        // The Position indices are recomputed for each remark because earlier
                        // inserts shift them. With the count at 1 and Positions at indices [0, 3,
                        // 5], the note goes in at index 3, just before the second Position.
                        var elementList = servSpec.Elements
                            .Select((e, i) => new { e, i })
                            .Where(x => x.e is Position)
                            .Select(x => x.i)
                            .ToList();

                        if (elementList.Count > currentPositionCount)
                        {
                            servSpec.Elements.Insert(elementList[currentPositionCount], uiNoteText);
                        }
                        else
                        {
                            // When the count reaches or passes the number of Positions, the note
                            // is appended at the end.
                            servSpec.Elements.Add(uiNoteText);
                        }
                    }
                }
            }
        }
    }
}
