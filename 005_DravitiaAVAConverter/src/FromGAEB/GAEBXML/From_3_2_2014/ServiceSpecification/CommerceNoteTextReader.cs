using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014.ServiceSpecification.Elements;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014;
using System;
using System.Linq;
using System.Xml.Linq;
using Dravitia.AVA.Contents.ServiceSpecificationContents;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014.ServiceSpecification
{
    /// <summary>
    /// Reads remarks on order level and inserts them as note texts between the positions of the service specification
    /// </summary>
    internal class CommerceNoteTextReader
    {
        /// <summary>
        /// The raw XML is kept because the generated schema classes lose nested Remark elements of
        /// orders.
        /// </summary>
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
        /// The <see cref="tgGAEB"/> class can't handle nested Remark entities for OrderItem as Gaeb seems to support those
        /// </summary>
        public void ReadNoteTextsFromOrderElement(Dravitia.AVA.Contents.ServiceSpecification servSpec)
        {
            //Select all direct children of the order elements
            var remarkList = _gaebXml.Root.Descendants().Where(n => string.Equals(n.Name.LocalName, "Order", StringComparison.OrdinalIgnoreCase)).SelectMany(n => n.Elements()).ToList();
            if (!remarkList.Any())
            {
                return;
            }

            // Counts the OrderItems seen so far. A Remark is placed relative to the position that
            // follows it.
            var positionCounter = 0;

            foreach (var child in remarkList)
            {
                if (string.Equals(child.Name.LocalName, "OrderItem", StringComparison.OrdinalIgnoreCase))
                {
                    positionCounter++;
                }
                if (string.Equals(child.Name.LocalName, "Remark", StringComparison.OrdinalIgnoreCase))
                {
                    //Create a new tgRemark element
                    var elem = new XElement(child);
                    // Renamed to the schema type, and namespaces are stripped from the
                    // descendants, so the tgRemark deserializer accepts the copied element.
                    elem.Name = "tgRemark";
                    foreach (XElement desc in elem.Descendants())
                    {
                        desc.Name = desc.Name.LocalName;
                    }

                    var noteText = new GetNoteText(tgRemark.Deserialize(elem.ToString()), _gaebHtmlReader).Get(_converterPlugin);

                    if (positionCounter == 0)
                    {
                        //Notetext should be added before any position
                        int elementsBeforeFirstPosition = servSpec.Elements.TakeWhile(e => e is NoteText).Count();
                        servSpec.Elements.Insert(elementsBeforeFirstPosition, noteText);
                    }
                    else
                    {
                        //The OrderItem with the corresponding count can be found at the Position with that index (excluding all notetexts from the element list)
                        //To order the elements, the existing Notetext should be added before the position
                        var positionsBeforeItems = servSpec.Elements
                            .Select((e, i) => new { e, i })
                            .Where(x => x.e is Contents.ServiceSpecificationContents.Position)
                            .Select(x => x.i)
                            .ToList();
                        //Index out of bounds could happen if there's Notetext elements after the last OrderItem
                        if (positionsBeforeItems.Count > positionCounter)
                        {
                            // With positionCounter equal to n, the note goes before position n
                            // (0-based), which is the position after the nth OrderItem. For
                            // example, after two items it goes before the third position.
                            servSpec.Elements.Insert(positionsBeforeItems[positionCounter], noteText);
                        }
                        else
                        {
                            // Remarks after the last mapped position are appended at the end of
                            // the list.
                            servSpec.Elements.Add(noteText);
                        }
                    }
                }
            }
        }
    }
}
