using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019.ServiceSpecification.Elements;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_3_2019.ServiceSpecification
{
    /// <summary>
    /// Places order remarks as note texts into a service specification that has already been filled
    /// with positions.
    /// </summary>
    internal class CommerceNoteTextReader
    {
        private readonly XDocument _gaebXml;
        private readonly IConverterPlugin _converterPlugin;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        /// <summary>
        /// Used to read GAEB DA XML 3.3 <see cref="tgRemark"/> elements that are part of the Order.
        /// </summary>
        /// <param name="gaebXml">The GAEB file with the contents that will be read</param>
        /// <param name="converterPlugin">Converter plugin used to parse the <see cref="tgRemark"/> elements.</param>
        /// <param name="gaebHtmlReader">Used to clean HTML from GAEB</param>
        public CommerceNoteTextReader(XDocument gaebXml, IConverterPlugin converterPlugin, GAEBHtmlReader gaebHtmlReader)
        {
            _gaebXml = gaebXml ?? throw new ArgumentNullException(nameof(gaebXml));
            // The plugin may be null and is passed through to GetNoteText unchanged.
            _converterPlugin = converterPlugin;
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        /// <summary>
        /// Inserts <see cref="NoteText"/> elements that have been created from tgRemark elements in a GAEB DA XML 3.3 order element.
        /// </summary>
        public void ReadNoteTextsFromOrderElement(Contents.ServiceSpecification servSpec)
        {
            // Elements are matched by local name, ignoring case, so any namespace prefix works. If
            // several Order elements exist, their children are joined in document order.
            var foundOrderChildren = (from node in _gaebXml.Root.Descendants()
                                      where string.Equals(node.Name.LocalName, "Order", StringComparison.OrdinalIgnoreCase)
                                      from orderChildren in node.Elements()
                                      select orderChildren).ToList();

            if (!foundOrderChildren.Any())
            {
                return;
            }

            // At the beginning just add the remark tags
            // Proper sorting is done in the ProjectElement reader
            var positionCount = 0;
            foreach (var child in foundOrderChildren)
            {
                if (string.Equals(child.Name.LocalName, "OrderItem", StringComparison.OrdinalIgnoreCase))
                {
                    // positionCount is the number of order items seen before this remark. It
                    // decides which position the remark is placed in front of.
                    positionCount++;
                    continue;
                }

                if (string.Equals(child.Name.LocalName, "Remark", StringComparison.OrdinalIgnoreCase))
                {
                    // The remark is copied so that renaming it does not change the source
                    // document.
                    var tgRemarkParsingCopy = new XElement(child);
                    tgRemarkParsingCopy.Name = "tgRemark";
                    foreach (var descendant in tgRemarkParsingCopy.Descendants())
                    {
                        // Needed as the derializer doesn't know the prefix given by GAEB
                        descendant.Name = descendant.Name.LocalName;
                    }

                    var remark = tgRemark.Deserialize(tgRemarkParsingCopy.ToString());
                    var serviceSpecificationNoteText = new GetNoteText(remark, _gaebHtmlReader).Get(_converterPlugin);

                    // Are there existing notes at this position? If yes, subtract count of existing notes and insert
                    if (positionCount == 0)
                    {
                        // Remarks before the first order item go after any note texts already at
                        // the start, which keeps their relative order. For example, with two
                        // leading notes, the insert goes at index 2.
                        var notesCount = servSpec.Elements.TakeWhile(e => e is NoteText).Count();
                        servSpec.Elements.Insert(notesCount, serviceSpecificationNoteText);
                    }
                    // Order items are supposed to be at the same level as tender items, so they'll directly follow the corresponding tender items
                    // This means that whenever there is an order item we find a new tender item, which we need to keep track of.
                    // If we find another order item, it means that we need to place this new code one position after the one we found before,
                    // to keep the insert order intact
                    else
                    {
                        // Find all keys of positions, so we can use the number of the one selected by the current positionCount
                        var positionIndices = servSpec.Elements
                            .Select((e, i) => new { e, i })
                            .Where(x => x.e is Position)
                            .Select(x => x.i)
                            .ToList();

                        // If possible, insert at the next position index which was specified by the previously found position
                        // Otherwise just add at the end, as there is no position to insert after
                        if (positionIndices.Count > positionCount)
                        {
                            // positionCount counts order items, so index positionCount is the
                            // position after the last item seen. For example, after 2 items, the
                            // remark is inserted before the third position. Indices are recomputed
                            // on each remark, because earlier inserts shift them.
                            servSpec.Elements.Insert(positionIndices[positionCount], serviceSpecificationNoteText);
                        }
                        else
                        {
                            // When there are no more positions than items seen, the remark is
                            // appended at the end.
                            servSpec.Elements.Add(serviceSpecificationNoteText);
                        }
                    }
                }
            }
        }
    }
}
