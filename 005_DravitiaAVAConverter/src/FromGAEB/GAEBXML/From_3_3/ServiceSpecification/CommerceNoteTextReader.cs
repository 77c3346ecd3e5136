/*
 * Inserts remarks from the document's Order sections into a service specification as note texts,
 * placing each remark next to the position it follows. Order elements are found at any depth by
 * local name, ignoring case and namespace. Their children are walked in document order, and each
 * OrderItem advances a position counter. Each Remark is deserialized as a tgRemark, converted by
 * GetNoteText, and inserted relative to the Position elements already in servSpec. For this reason
 * the positions must be filled in before this method is called.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3.ServiceSpecification.Elements;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3.ServiceSpecification
{
    /// <summary>
    /// This reads additional comments from the GAEB 3.3 file.
    /// These include any <c>Order</c> elements in the document
    /// </summary>
    internal class CommerceNoteTextReader
    {
        private readonly XDocument _gaebXml;
        private readonly IConverterPlugin _converterPlugin;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        public CommerceNoteTextReader(XDocument gaebXml, IConverterPlugin converterPlugin, GAEBHtmlReader gaebHtmlReader)
        {
            _gaebXml = gaebXml ?? throw new ArgumentNullException(nameof(gaebXml));
            // The plugin may be null. It is only passed on to GetNoteText.Get.
            _converterPlugin = converterPlugin;
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        public void ReadNoteTextsFromOrderElement(Dravitia.AVA.Contents.ServiceSpecification servSpec)
        {
            // SelectMany joins the children of every Order element into one list, so the OrderItem
            // count continues across several Order elements.
            var orderElementsInnerItems = _gaebXml.Root
                .Descendants()
                .Where(n => string.Equals(n.Name.LocalName, "Order", StringComparison.OrdinalIgnoreCase))
                .SelectMany(n => n.Elements())
                .ToList();
            if (!orderElementsInnerItems.Any())
            {
                return;
            }

            var positionOrderCounter = 0;
            // Add NoteText in order, OrderItems are Positions
            foreach (var element in orderElementsInnerItems)
            {
                if (string.Equals(element.Name.LocalName, "OrderItem", StringComparison.OrdinalIgnoreCase))
                {
                    positionOrderCounter++;
                }
                if (string.Equals(element.Name.LocalName, "Remark", StringComparison.OrdinalIgnoreCase))
                {
                    // Working on a copy leaves the source document unchanged. The copy's root is
                    // renamed to tgRemark, and every descendant is cut down to its local name,
                    // dropping the namespace, before the XML string is passed to
                    // tgRemark.Deserialize.
                    var gaebXml33tgNamespacedRemark = new XElement(element);
                    gaebXml33tgNamespacedRemark.Name = "tgRemark";
                    foreach (var innerElement in gaebXml33tgNamespacedRemark.Descendants())
                    {
                        innerElement.Name = innerElement.Name.LocalName;
                    }
                    var remark = tgRemark.Deserialize(gaebXml33tgNamespacedRemark.ToString());

                    var getNoteText = new GetNoteText(remark, _gaebHtmlReader);
                    var avaNoteText = getNoteText.Get(_converterPlugin);

                    // Just add NoteText before the position
                    if (positionOrderCounter == 0)
                    {
                        // A remark that comes before any OrderItem goes after the leading run of
                        // note texts, so several such remarks keep their order. For example, with
                        // elements [NoteText, NoteText, Position] the insert index is 2.
                        var positionIndestingWhereNoteTextShouldBeInserted = servSpec.Elements
                            .TakeWhile(e => e is NoteText)
                            .Count();
                        servSpec.Elements.Insert(positionIndestingWhereNoteTextShouldBeInserted, avaNoteText);
                    }
                    else
                    {
                        // Position indices are recomputed for every remark because earlier
                        // insertions shift them. When the counter is n, the remark is inserted
                        // before the position at zero-based index n, which means after the nth
                        // position. For example, with n = 1 and positions at indices [0, 2], the
                        // remark is inserted at 2.
                        var serviceSpecPositionIndices = servSpec.Elements
                            .Select((e, i) => new { e, i })
                            .Where(x => x.e is Position)
                            .Select(x => x.i)
                            .ToList();
                        if (serviceSpecPositionIndices.Count > positionOrderCounter)
                        {
                            servSpec.Elements.Insert(serviceSpecPositionIndices[positionOrderCounter], avaNoteText);
                        }
                        else
                        {
                            // If there are no more positions than OrderItems counted so far, the
                            // remark is appended at the end.
                            servSpec.Elements.Add(avaNoteText);
                        }
                    }
                }
            }
        }
    }
}
