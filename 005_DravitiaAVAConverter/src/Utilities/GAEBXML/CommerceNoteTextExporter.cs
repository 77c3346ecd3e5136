using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Dravitia.AVA.Converter.Utilities.GAEBXML
{
    /// <summary>
    /// Moves note texts into the order document as remarks between order items, and puts opening
    /// texts back into the order info as added text.
    /// </summary>
    public static class CommerceNoteTextExporter
    {
        public static void InsertNoteTextsInListAndRemoveNoteTextsAsAddTexts(Project project, XDocument gaebXmlDocument)
        {
            if (project == null)
            {
                throw new ArgumentNullException(nameof(project));
            }

            if (gaebXmlDocument == null)
            {
                throw new ArgumentNullException(nameof(gaebXmlDocument));
            }

            // If there are no elements in the service specification, don't do anything
            if (!project.ServiceSpecifications.Any())
            {
                return;
            }

            // We only want to insert the new texts if we find any
            var elementsWithVisibleRemarks =
                project.ServiceSpecifications[0].RecursiveElements()
                    .Where(e =>
                        e is Position ||
                        (e is NoteText s && !s.IsOpeningText && !s.IsClosingText)).ToList();
            // Nothing changes unless at least one remark note text exists, so a list of positions
            // alone keeps its original added text.
            if (!elementsWithVisibleRemarks.Any() || !elementsWithVisibleRemarks.OfType<NoteText>().Any())
            {
                return;
            }

            // Store the original, truncated remark text and remove it
            var addText = gaebXmlDocument
                .Root
                .Descendants()
                .FirstOrDefault(d => d.Name.LocalName == "AddText" && d.Parent.Name.LocalName == "OrderInfo");
            addText?.Remove();

            // First throws when the document has no Order element, so it has to be present once a
            // remark exists.
            var orderXElement = gaebXmlDocument
                .Root
                .Descendants()
                .First(d => d.Name.LocalName == "Order");

            // Counts the positions seen so far; each position is taken to correspond to one
            // OrderItem in document order, so the count gives the item the remark goes before.
            int itemOffset = 0;
            foreach (var element in elementsWithVisibleRemarks)
            {
                if (element is Position)
                {
                    itemOffset++;
                    continue;
                }

                if (!(element is NoteText noteText))
                {
                    continue;
                }

                // The version 3.3 or 3.2 remark builder is chosen from the namespace of the root
                // element.
                var remarkXElement = IsGaebXmlV33(gaebXmlDocument)
                    ? XElement.Parse(Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3.GetRemark.Get(noteText, null, null).Serialize())
                    : XElement.Parse(Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2.GetRemark.Get(noteText, null, null).Serialize());
                // The serialized remark has its own root name and namespace, so it is renamed to
                // take the namespace of the target document.
                remarkXElement.Name = gaebXmlDocument.Root.Name.Namespace + "Remark";

                // Give Nodes from AVA the namespace of GAEB XML
                foreach (var descendant in remarkXElement.Descendants())
                {
                    // Just rename the element, but keep it in the exact same spot in HTML - since this will also be HTML, it can contain a variety of
                    // elements which we do not want to disturb
                    descendant.Name = gaebXmlDocument.Root.Name.Namespace + descendant.Name.LocalName;
                }

                // With two positions seen, the remark is placed before the third OrderItem, which
                // keeps it after the positions that come before it in the source.
                var nextOrderItem = orderXElement.Elements()
                    .Where(e => e.Name.LocalName == "OrderItem")
                    .Skip(itemOffset)
                    .FirstOrDefault();

                if (nextOrderItem != null)
                {
                    nextOrderItem.AddBeforeSelf(remarkXElement);
                }
                else
                {
                    // If there is no other element, we can just insert it at the end
                    orderXElement.Add(remarkXElement);
                }
            }

            // Runs last because the original added text was removed above, so this is its only
            // replacement.
            ReAddOpeningTextsIfRequired(project, gaebXmlDocument);
        }

        /// <summary>
        /// All opening texts are joined into one added text element under the order info. This only
        /// runs after at least one remark was inserted.
        /// </summary>
        private static void ReAddOpeningTextsIfRequired(Project project, XDocument gaebXmlDocument)
        {
            var openingTexts = project.ServiceSpecifications[0]
                .RecursiveElements()
                .OfType<NoteText>()
                .Where(n => n.IsOpeningText)
                .ToList();

            // We only want to insert the new texts if we find any
            if (!openingTexts.Any())
            {
                return;
            }

            var openingTextsHtml = openingTexts
                .Select(n => n.HtmlLongText)
                .ToList();

            XElement addTextXElement;
            if (IsGaebXmlV33(gaebXmlDocument))
            {
                addTextXElement = XElement.Parse(new Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgAddText()
                {
                    DetailAddText = Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_Commerce.GetFText.Get(openingTextsHtml)
                }.Serialize());
            }
            else
            {
                addTextXElement = XElement.Parse(new Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013.tgAddText()
                {
                    DetailAddText = Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2_Commerce.GetFText.Get(openingTextsHtml)
                }.Serialize());
            }
            addTextXElement.Name = gaebXmlDocument.Root.Name.Namespace + "AddText";

            foreach (var descendant in addTextXElement.Descendants())
            {
                // Just rename the element, but keep it in the exact same spot in HTML - since this will also be HTML, it can contain a variety of
                // elements which we do not want to disturb
                descendant.Name = gaebXmlDocument.Root.Name.Namespace + descendant.Name.LocalName;
            }

            // First throws when the document has no OrderInfo element.
            gaebXmlDocument
                .Root
                .Descendants()
                .First(d => d.Name.LocalName == "OrderInfo").Add(addTextXElement);
        }

        /// <summary>
        /// Only the ending of the namespace is checked, so every other namespace is treated as
        /// version 3.2.
        /// </summary>
        private static bool IsGaebXmlV33(XDocument xDocument)
        {
            return xDocument.Root.Name.Namespace.ToString().EndsWith("3.3");
        }
    }
}
