using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2013.ServiceSpecification
{
    /// <summary>
    /// Turns the remarks found under order elements into note texts and places them among the
    /// positions of the service specification.
    /// </summary>
    internal class CommerceNoteTextReader
    {
        private readonly XDocument _gaebXml;
        private readonly IConverterPlugin _converterPlugin;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        public CommerceNoteTextReader(XDocument gaebXml, IConverterPlugin converterPlugin, GAEBHtmlReader gaebHtmlReader)
        {
            _gaebXml = gaebXml ?? throw new ArgumentNullException(nameof(gaebXml));
            _converterPlugin = converterPlugin;
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        /// <summary>
        /// Positions are counted by the order items that come before each remark, so document order
        /// of the order children matters.
        /// </summary>
        public void ReadNoteTextsFromOrderElement(Contents.ServiceSpecification servSpec)
        {
            // Get all child elements of the order elements
            var orderItems = _gaebXml.Root
                .Descendants()
                .Where(n => string.Equals(n.Name.LocalName, "Order", StringComparison.OrdinalIgnoreCase))
                .SelectMany(n => n.Elements())
                .ToList();

            // The Root access throws when the document has no root element; an empty document is
            // not guarded here.
            if (!orderItems.Any())
            {
                return;
            }

            var numberOfIndirectOrderItems = 0;
            foreach (var indirectOrderItem in orderItems)
            {
                if (string.Equals(indirectOrderItem.Name.LocalName, "OrderItem", StringComparison.OrdinalIgnoreCase))
                {
                    // GAEB order items
                    numberOfIndirectOrderItems++;
                }
                if (string.Equals(indirectOrderItem.Name.LocalName, "Remark", StringComparison.OrdinalIgnoreCase))
                {
                    // Note text

                    // The elements have to be cloned and then renamed before de-serialization
                    // cause the elements in service specification are not namespaced, but should be
                    // deserialized as tg-classes
                    var remarkCopy = new XElement(indirectOrderItem);
                    // Renames the clone so the root element matches what tgRemark.Deserialize
                    // expects; the source document itself stays unchanged.
                    remarkCopy.Name = "tgRemark";
                    foreach (var element in remarkCopy.Descendants())
                    {
                        // Assigning a plain string drops the namespace, which the deserializer
                        // needs to match the unnamespaced schema classes.
                        element.Name = element.Name.LocalName;
                    }

                    var remark = tgRemark.Deserialize(remarkCopy.ToString());
                    var ava30NoteText = new Elements.GetNoteText(remark, _gaebHtmlReader).Get(_converterPlugin);

                    if (numberOfIndirectOrderItems == 0)
                    {
                        // When the number of GAEB order items is still 0, then the remark is a direct
                        // part of the service spec and should be inserted after the leading note texts
                        var insertIndex = servSpec.Elements.TakeWhile(e => e is NoteText).Count();
                        servSpec.Elements.Insert(insertIndex, ava30NoteText);
                        continue;
                    }
                    // Otherwise the remark should be added after the corresponding position
                    // But if the GAEB file is broken (fewer positions than order items), the note text
                    // should be appended at the end
                    var servSpecElements = servSpec.Elements.Select((e, i) => new { e, i }).Where(x => x.e is Position)
                        .Select(x => x.i).ToList();
                    // With 2 order items seen so far, index 2 picks the third position, so the
                    // note text lands directly after the second position.
                    if (servSpecElements.Count > numberOfIndirectOrderItems)
                    {
                        // Insert before the position following the corresponding one
                        servSpec.Elements.Insert(servSpecElements[numberOfIndirectOrderItems], ava30NoteText);
                        continue;
                    }
                    // Fewer positions than order items seen, so the note text is appended instead
                    // of failing on the index.
                    servSpec.Elements.Add(ava30NoteText);
                }
            }
        }
    }
}
