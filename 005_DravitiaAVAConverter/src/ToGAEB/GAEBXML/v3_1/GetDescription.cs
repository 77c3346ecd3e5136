/*
 * Converts description objects into GAEB XML 3.1 schema objects by parsing their HTML with
 * HtmlAgilityPack and mapping each node, by tag name, onto the matching tg type. Get is the main
 * path: it builds the outline text from the short text, walks the top-level nodes of the long
 * text, and emits either formatted text blocks or text complements for segments that
 * IsTextAdditionSegment flags, then sets the buyer and bidder addition flags. The Create helpers
 * recurse into paragraphs, divs, lists, tables and cells; a tag that a helper does not know is
 * reduced to plain text and split into spans joined by line breaks, and each line break is stored
 * as an empty-string item. Get can change its input, since for a Position with a bidder comment in
 * the long text it calls SetBidderComment(null) before parsing. GetAddText, GetMLText,
 * GetStandardReference and GetBidderCommentFromDescriptionOrNull are standalone conversions that
 * reuse the same helpers and keep no state between calls.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dravitia.AVA.Utilities.HtmlTexts;
using Dravitia.TextConverter.Html;
using Dravitia.AVA.Utilities.HtmlTextAdditions;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Converter.Utilities;
using Dravitia.AVA.Contents;
using System.Globalization;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1
{
    /// <summary>
    /// Static and stateless: every conversion parses its own HtmlDocument, so separate calls never
    /// share a parsed tree.
    /// </summary>
    internal static class GetDescription
    {
        /// <summary>
        /// Creates a BidderComment tag out of an <see cref="IDescription"/>. It returns null, if the description has no comment
        /// set as HTML text addition.
        /// </summary>
        public static List<tgMLText> GetBidderCommentFromDescriptionOrNull(IDescription input)
        {
            // A null input makes the null-conditional yield null, which is not true, so a null
            // description and one without a bidder comment both return null.
            if (input?.HasBidderCommentInHtmlLongText != true)
            {
                return null;
            }

            // The comment text is parsed into its own document and converted from the root, so all
            // top-level nodes of the comment end up in the single tgMLText of the returned
            // one-element list.
            var strippedHtmlBidderComment = input.GetBidderComment();
            var bidderCommentDocument = new HtmlDocument();
            bidderCommentDocument.LoadHtml(strippedHtmlBidderComment);

            return new List<tgMLText>
            {
                GettgMlText(bidderCommentDocument.DocumentNode)
            };
        }

        /// <summary>
        /// Returns null, a bare tgOutlineText or a tgCompleteText, so callers must check the
        /// runtime type. Example: ShortText "Wall", an empty long text and AdditionType None pass
        /// the first check and return only the outline text from the second. A null exportOptions
        /// is replaced by default options before anything else runs.
        /// </summary>
        public static object Get(IDescription input, GAEBExportOptions exportOptions = null)
        {
            if(exportOptions == null)
            {
                exportOptions = new GAEBExportOptions();
            }

            // No descriptions returns a null-result
            if (string.IsNullOrWhiteSpace(input?.ShortText)
                && string.IsNullOrWhiteSpace(input?.HtmlLongText)
                && input?.AdditionType != AdditionType.ByBidder
                && input?.AdditionType != AdditionType.ByBuyer)
            {
                return null;
            }

            // An addition without further text is a lead addition
            if (string.IsNullOrWhiteSpace(input.HtmlLongText) && input.AdditionType != AdditionType.ByBidder)
            {
                return OutlineTextFromShortText(input, exportOptions);
            }

            // When we have an offer type with a bidder comment within text additions, we need to remove that bidder comment, as it must be a DetailText
            if(input is Position && input.HasBidderCommentInHtmlLongText)
            {
                input.SetBidderComment(null);
            }

            // We have some actual DetailText
            var result = new tgCompleteText()
            {
                OutlineText = OutlineTextFromShortText(input, exportOptions),
                DetailTxt = new List<object>()
            };

            // Both flags only move from false to true; once a segment carries the class, later
            // segments cannot reset it.
            var isBuyerCommentContained = false;
            var isBidderCommentContained = false;
            // Parsing the html detail text
            if (!string.IsNullOrWhiteSpace(input.HtmlLongText))
            {
                // The long text is read after the bidder comment was cleared above, so for
                // positions the comment never reaches DetailTxt.
                var root = new HtmlDocument();
                root.LoadHtml(input.HtmlLongText);

                // Only top-level children are sorted here. Whitespace-only text nodes are dropped,
                // while elements and text with content are kept in document order and tagged with
                // the result of IsTextAdditionSegment.
                var documentElements = root.DocumentNode.ChildNodes
                    .Where(n => n.NodeType != HtmlNodeType.Text || !string.IsNullOrWhiteSpace(n.InnerHtml))
                    .Select(n => (textAddition: n.IsTextAdditionSegment(), node: n))
                    .ToList();

                // There are no text additions, so we just push everything into FText elements
                if (documentElements.All(n => !n.textAddition))
                {
                    var singleFText = FTextFromLongText(input.HtmlLongText);
                    if (singleFText != null)
                    {
                        result.DetailTxt.Add(singleFText);
                    }
                }
                else
                {
                    // Document order is kept and every plain node becomes its own tgFText.
                    // Example: a paragraph, an addition div and another paragraph give DetailTxt =
                    // [FText, TextComplement, FText], not one merged FText.
                    foreach (var element in documentElements)
                    {
                        if (element.textAddition)
                        {
                            var textcomplementMainBody = CreateTgTextComplement(element.node, exportOptions);

                            result.DetailTxt.Add(textcomplementMainBody);
                            if (!isBuyerCommentContained)
                            {
                                isBuyerCommentContained = element.node.HasClass("text-addition-buyer");
                            }
                            if (!isBidderCommentContained)
                            {
                                isBidderCommentContained = element.node.HasClass("text-addition-bidder");
                            }
                        }
                        else
                        {
                            // OuterHtml keeps the node's own tag, so a top-level p still becomes a
                            // p item and not just its contents.
                            var fText = FTextFromLongText(element.node.OuterHtml);
                            if (fText != null)
                            {
                                result.DetailTxt.Add(fText);
                            }
                        }
                    }
                }
            }

            // Each flag is Yes when a matching segment was found or when the description itself is
            // that kind of addition. Example: a ByBuyer description whose long text holds only
            // plain paragraphs gets ComplTSA Yes and ComplTSB No.
            result.ComplTSA = isBuyerCommentContained || input.AdditionType == AdditionType.ByBuyer ? tgYesNo.Yes : tgYesNo.No;
            result.ComplTSB = isBidderCommentContained || input.AdditionType == AdditionType.ByBidder ? tgYesNo.Yes : tgYesNo.No;
            //Adding the outline text, but no detail text makes no sense, we then only return the outline text, or null
            if (!result.ShouldSerializeOutlineText() && result.DetailTxt.Count == 0 && input.AdditionType == AdditionType.None)
            {
                return null;
            }
            return result;
        }

        /// <summary>
        /// Returns null when both texts are blank, a null input included. The short text becomes
        /// OutlineAddText and the long text DetailAddText; each is left unset when its text is
        /// blank, and DetailAddText also stays null when the long text yields no items.
        /// </summary>
        public static tgAddText GetAddText(ITextElement input)
        {
            if (string.IsNullOrWhiteSpace(input?.ShortText)
                && string.IsNullOrWhiteSpace(input?.HtmlLongText))
            {
                return null;
            }
            var result = new tgAddText();
            if (!string.IsNullOrWhiteSpace(input.ShortText))
            {
                // An IDescription supplies its HTML short text whenever that is not null, even if
                // it is empty; any other element, or a null HTML short text, has its plain short
                // text converted to HTML first.
                var shortText = (input as IDescription)?.HtmlShortText ?? input.ShortText.TransformPlaintextToHtml();
                var addTextDocument = new HtmlDocument();
                addTextDocument.LoadHtml(shortText);
                result.OutlineAddText = GettgMlText(addTextDocument.DocumentNode);
            }
            if (!string.IsNullOrWhiteSpace(input.HtmlLongText))
            {
                // The whole long text goes into one tgFText, with no splitting at text additions
                // as Get does.
                result.DetailAddText = FTextFromLongText(input?.HtmlLongText);
            }
            return result;
        }

        /// <summary>
        /// Transforms plaintext into a html and attempts then to parse it into a <see cref="tgMLText"/>
        /// </summary>
        public static tgMLText GetMLText(string text)
        {
            // Blank or null text returns null; otherwise every top-level node of the converted
            // HTML goes into a single tgMLText.
            if (!string.IsNullOrWhiteSpace(text))
            {
                var html = text.TransformPlaintextToHtml();
                var doc = new HtmlDocument();
                doc.LoadHtml(html);
                return GettgMlText(doc.DocumentNode);
            }
            return null;
        }

        /// <summary>
        /// Needs a non-null description, since StandardizedDescription is read without a null
        /// check. A non-blank StandardReference string takes precedence and yields a tgStLNo;
        /// otherwise an STLB reference yields a tgSTLBBau; with neither, the result is null.
        /// </summary>
        public static object GetStandardReference(IDescription avaDescription)
        {
            // no standardized description means that the description is not standardized
            if (avaDescription.StandardizedDescription == null)
            {
                return null;
            }

            var standardizedDescription = avaDescription.StandardizedDescription;
            if (!string.IsNullOrWhiteSpace(standardizedDescription.StandardReference))
            {
                var result = new tgStLNo
                {
                    Value = standardizedDescription.StandardReference
                };
                // Only the three listed reference types set Type; any other value leaves Type as
                // the schema class initialises it.
                switch (standardizedDescription.StandardReferenceType)
                {
                    case StandardReferenceType.StLB:
                        result.Type = tgStLNoType.StLB;
                        break;
                    case StandardReferenceType.StLK:
                        result.Type = tgStLNoType.StLK;
                        break;
                    case StandardReferenceType.STLBBauZ:
                        result.Type = tgStLNoType.STLBBauZ;
                        break;
                }
                return result;
            }

            if (standardizedDescription.STLBReference != null)
            {
                // The catalogue object is attached before any field is checked, so an STLB
                // reference always produces a catalogue element even when every field below is
                // blank.
                var stlbReference = new tgSTLBBau();
                var stlbCatalogReference = new tgSTLBBauCtlg();
                stlbReference.STLBBauCtlg = stlbCatalogReference;
                if (!string.IsNullOrWhiteSpace(standardizedDescription.STLBReference.Group))
                {
                    stlbCatalogReference.Group = standardizedDescription.STLBReference.Group;
                }

                if (standardizedDescription.STLBReference.VersionDate.HasValue)
                {
                    // Only year and month are written, as a four-digit year, a hyphen and a
                    // two-digit month; the day and time of VersionDate are dropped.
                    stlbCatalogReference.VersDate = string.Format("{0:yyyy-MM}", standardizedDescription.STLBReference.VersionDate);
                }

                if (!string.IsNullOrWhiteSpace(standardizedDescription.STLBReference.CostGroup))
                {
                    stlbCatalogReference.CostGrp = standardizedDescription.STLBReference.CostGroup;
                }


                if (!string.IsNullOrWhiteSpace(standardizedDescription.STLBReference.CatalogueName))
                {
                    stlbCatalogReference.CtlgName = standardizedDescription.STLBReference.CatalogueName;
                }


                if (!string.IsNullOrWhiteSpace(standardizedDescription.STLBReference.ServiceArea))
                {
                    stlbCatalogReference.WCtg = standardizedDescription.STLBReference.ServiceArea;
                }

                // Keys is enumerated without a null check, so it must be a collection, possibly
                // empty; with no keys STLBBauID is left unset.
                if (standardizedDescription.STLBReference.Keys.Any())
                {
                    stlbReference.STLBBauID = standardizedDescription.STLBReference.Keys
                        .Select(key =>
                        {
                            var stlbKeyResult = new tgSTLBBauID();
                            // String interpolation turns a null ArtIdentifier into an empty
                            // string, so ArtChrIdent is always set, while the index and the kind
                            // identifier are only written when they are not null.
                            stlbKeyResult.ArtChrIdent = $"{key.ArtIdentifier}";
                            if (key.ArtIndex != null)
                            {
                                stlbKeyResult.ArtChIdx = $"{key.ArtIndex}";
                            }

                            if (key.KindIdentifier != null)
                            {
                                stlbKeyResult.ChVIdent = $"{key.KindIdentifier}";
                            }

                            return stlbKeyResult;
                        })
                        .ToList();
                }

                return stlbReference;
            }

            return null;
        }

        /// <summary>
        /// Returns null for blank input and when conversion produces no items, for example when the
        /// text holds only textcomplement elements, which FillFTextWithItems skips; callers
        /// therefore never add an empty tgFText.
        /// </summary>
        private static tgFText FTextFromLongText(string htmlLongText)
        {
            if (string.IsNullOrWhiteSpace(htmlLongText))
            {
                return null;
            }
            var longTextResult = new tgFText();
            FillFTextWithItems(longTextResult, new[] { htmlLongText });
            if (longTextResult?.Items.Count() == 0)
            {
                return null;
            }
            return longTextResult;
        }

        /// <summary>
        /// Builds two parallel lists: items[i] holds the content and itemsChoiceType[i] names the
        /// element it is written as, so every branch must add to both together or content gets
        /// paired with the wrong tag. Line and page breaks are empty strings whose meaning comes
        /// only from their choice type. Several HTML strings may be passed; their items are
        /// concatenated into the one tgFText.
        /// </summary>
        private static void FillFTextWithItems(tgFText fText, IEnumerable<string> htmlContents)
        {
            var items = new List<object>();
            var itemsChoiceType = new List<ItemsChoiceType>();
            foreach (var content in htmlContents)
            {
                var root = new HtmlDocument();
                root.LoadHtml(content);

                // Whitespace-only text nodes are removed everywhere except directly inside a span,
                // where a lone space can separate inline words. The matches are copied with ToList
                // first so that no node is removed while Descendants is still walking the tree.
                foreach (var node in root.DocumentNode.Descendants().Where(node => node.NodeType == HtmlNodeType.Text && node.ParentNode?.Name != "span".ToLower() && string.IsNullOrWhiteSpace(node.InnerText)).ToList())
                {
                    node.Remove();
                }

                // Only direct children of the root are dispatched here; deeper content is handled
                // by the Create helper for each element.
                foreach (var childNode in root.DocumentNode.ChildNodes)
                {
                    string currentChildName = childNode.Name;
                    switch (currentChildName)
                    {
                        case "span":
                            // Images nested in a span are emitted as separate Image items directly
                            // after the span, so the span's text comes first and its pictures
                            // follow.
                            items.Add(CreateTgSpan(childNode, out var images));
                            itemsChoiceType.Add(ItemsChoiceType.span);
                            if (images?.Any() == true)
                            {
                                foreach (var image in images)
                                {
                                    items.Add(image);
                                    itemsChoiceType.Add(ItemsChoiceType.Image);
                                }
                            }
                            break;
                        case "br":
                            items.Add(string.Empty);
                            itemsChoiceType.Add(ItemsChoiceType.br);
                            break;
                        case "p":
                            items.Add(CreateTgPtc(childNode));
                            itemsChoiceType.Add(ItemsChoiceType.p);
                            break;
                        case "table":
                            items.Add(CreateTgTable(childNode));
                            itemsChoiceType.Add(ItemsChoiceType.table);
                            break;
                        case "ul":
                            items.Add(CreateTgUl(childNode));
                            itemsChoiceType.Add(ItemsChoiceType.ul);
                            break;
                        case "ol":
                            items.Add(CreateTgOl(childNode));
                            itemsChoiceType.Add(ItemsChoiceType.ol);
                            break;
                        case "div":
                            items.Add(CreateTgDiv(childNode));
                            itemsChoiceType.Add(ItemsChoiceType.div);
                            break;
                        // An image without a src or with an unsupported data type returns null and
                        // is skipped before either list is touched, which keeps the two lists
                        // aligned.
                        case "image":
                        case "img":
                            {
                                var image = CreateTgImage(childNode);
                                if (image != null)
                                {
                                    items.Add(image);
                                    itemsChoiceType.Add(ItemsChoiceType.Image);
                                }
                            }
                            break;
                        case "page":
                            items.Add(string.Empty);
                            itemsChoiceType.Add(ItemsChoiceType.page);
                            break;
                        // textcomplement elements are dropped and leave no item.
                        case "textcomplement": break;
                        // Everything else, including top-level text nodes, which HtmlAgilityPack
                        // names #text, is reduced to plain text and split into lines; each line
                        // becomes a span, with a br between lines but none after the last.
                        // Example: text "a", a br element, then text "b" give span a, br, span b.
                        // A node whose outer HTML is blank hits continue and moves on to the next
                        // child.
                        default:
                            if (string.IsNullOrWhiteSpace(childNode.OuterHtml))
                            {
                                continue;
                            }
                            var spans = ReplaceUnknownElementWithSpanElements(childNode);
                            for (var spanCount = 0; spanCount < spans.Count; spanCount++)
                            {
                                items.Add(spans[spanCount]);
                                itemsChoiceType.Add(ItemsChoiceType.span);
                                if (spanCount != spans.Count - 1)
                                {
                                    items.Add(string.Empty);
                                    itemsChoiceType.Add(ItemsChoiceType.br);
                                }
                            }
                            break;
                    }
                }
            }
            // The arrays replace whatever Items the tgFText held, so calling this twice on one
            // object keeps only the second result.
            fText.Items = items.ToArray();
            fText.ItemsElementName = itemsChoiceType.ToArray();
        }

        /// <summary>
        /// Accepts only inline data URIs carrying a base64 GIF, PNG, JPG or JPEG, with the prefix
        /// matched case-insensitively; a missing src or any other source, such as a plain file
        /// path, returns null. The payload after the prefix is stored as it is and is not decoded
        /// or checked here.
        /// </summary>
        private static tgImage CreateTgImage(HtmlNode imageNode)
        {
            var imageResult = new tgImage();
            imageResult.Encoding = tgImageEncoding.base64;
            var sourceAttribute = imageNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "src", StringComparison.OrdinalIgnoreCase));
            if (sourceAttribute == null)
            {
                return null;
            }

            var isJpg = sourceAttribute.Value?.StartsWith("data:image/jpg;base64,", StringComparison.OrdinalIgnoreCase) == true;
            var isJpeg = sourceAttribute.Value?.StartsWith("data:image/jpeg;base64,", StringComparison.OrdinalIgnoreCase) == true;
            var isPng = sourceAttribute.Value?.StartsWith("data:image/png;base64,", StringComparison.OrdinalIgnoreCase) == true;
            var isGif = sourceAttribute.Value?.StartsWith("data:image/gif;base64,", StringComparison.OrdinalIgnoreCase) == true;

            string rawBase64String;
            if (isGif)
            {
                rawBase64String = sourceAttribute.Value.Substring("data:image/gif;base64,".Length);
                imageResult.Type = tgImageType.imagegif;
            }
            else
            {
                if (isPng)
                {
                    rawBase64String = sourceAttribute.Value.Substring("data:image/png;base64,".Length);
                    imageResult.Type = tgImageType.imagepng;
                }
                else if (isJpg || isJpeg)
                {
                    imageResult.Type = tgImageType.imagejpeg;
                    // Both jpg and jpeg map to the same schema type, but their prefixes differ by
                    // one character, so whichever one matched decides how much is cut off.
                    rawBase64String = isJpg ? sourceAttribute.Value.Substring("data:image/jpg;base64,".Length)
                        : sourceAttribute.Value.Substring("data:image/jpeg;base64,".Length);
                }
                else
                {
                    // Unsupported image type
                    return null;
                }
            }

            imageResult.Value = rawBase64String;

            // border is taken only when it parses as an integer: "2" is kept, "thin" is ignored.
            var borderAttribute = imageNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "border", StringComparison.OrdinalIgnoreCase) && int.TryParse(attribute.Value, out _));
            if (borderAttribute != null)
            {
                imageResult.border = borderAttribute.Value;
            }
            var alignAttribute = imageNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "align", StringComparison.OrdinalIgnoreCase));
            if (alignAttribute != null)
            {
                // Values are compared case-sensitively, so "Right" or any unlisted value leaves
                // align unset; hspace, name, vspace and width below are copied verbatim without
                // checks.
                switch (alignAttribute.Value)
                {
                    case "right":
                        imageResult.align = tgAttAlign.right;
                        break;
                    case "left":
                        imageResult.align = tgAttAlign.left;
                        break;
                    case "center":
                        imageResult.align = tgAttAlign.center;
                        break;
                    case "justify":
                        imageResult.align = tgAttAlign.justify;
                        break;
                }
            }
            var hspaceAttribute = imageNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "hspace", StringComparison.OrdinalIgnoreCase));
            if (hspaceAttribute != null)
            {
                imageResult.hspace = hspaceAttribute.Value;
            }
            var nameAttribute = imageNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "Name", StringComparison.OrdinalIgnoreCase));
            if (nameAttribute != null)
            {
                imageResult.Name = nameAttribute.Value;
            }
            var vspaceAttribute = imageNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "vspace", StringComparison.OrdinalIgnoreCase));
            if (vspaceAttribute != null)
            {
                imageResult.vspace = vspaceAttribute.Value;
            }
            var widthAttribute = imageNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "width", StringComparison.OrdinalIgnoreCase));
            if (widthAttribute != null)
            {
                imageResult.width = widthAttribute.Value;
            }
            return imageResult;
        }

        /// <summary>
        /// Converts a p found inside multi-line text. Only span and br are mapped and everything
        /// else is flattened to spans; images inside spans are discarded because their out list is
        /// ignored. Items stays unset for a paragraph without children.
        /// </summary>
        private static tgpMLText CreateTgpMLText(HtmlNode textNode)
        {
            var result = new tgpMLText();

            var style = textNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (style != null)
            {
                result.style = style.Value;
            }

            if (textNode.ChildNodes.Any())
            {
                result.Items = new List<object>();
                foreach (var childNode in textNode.ChildNodes)
                {
                    switch (childNode.Name)
                    {
                        case "span":
                            result.Items.Add(CreateTgSpan(childNode, out var _));
                            break;
                        case "br":
                            result.Items.Add(string.Empty);
                            break;
                        default:
                            if (string.IsNullOrWhiteSpace(childNode.OuterHtml))
                            {
                                continue;
                            }
                            var spans = ReplaceUnknownElementWithSpanElements(childNode);
                            for (var spanCount = 0; spanCount < spans.Count; spanCount++)
                            {
                                result.Items.Add(spans[spanCount]);
                                if (spanCount != spans.Count - 1)
                                {
                                    result.Items.Add(string.Empty);
                                }
                            }
                            break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Items is always a new list, possibly empty, so callers get a non-null Items. Span, br, p
        /// and div are mapped; other nodes, text included, become spans joined by empty-string line
        /// breaks, as in FillFTextWithItems, and images inside spans are discarded.
        /// </summary>
        private static tgMLText GettgMlText(IEnumerable<HtmlNode> textNodes)
        {
            var result = new tgMLText();
            result.Items = new List<object>();
            foreach (var textNode in textNodes)
            {
                switch (textNode.Name)
                {
                    case "span":
                    {
                        result.Items.Add(CreateTgSpan(textNode, out var _));
                        break;
                    }
                    case "br":
                    {
                        result.Items.Add(string.Empty);
                        break;
                    }
                    case "p":
                    {
                        result.Items.Add(CreateTgpMLText(textNode));
                        break;
                    }
                    case "div":
                    {
                        result.Items.Add(CreateTgDiv(textNode));
                        break;
                    }
                    default:
                    {
                        if (string.IsNullOrWhiteSpace(textNode.OuterHtml))
                        {
                            continue;
                        }

                        var spans = ReplaceUnknownElementWithSpanElements(textNode);
                        for (var spanCount = 0; spanCount < spans.Count; spanCount++)
                        {
                            result.Items.Add(spans[spanCount]);
                            if (spanCount != spans.Count - 1)
                            {
                                result.Items.Add(string.Empty);
                            }
                        }
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Converts the container's children, not the container itself, and then copies its
        /// textWidth attribute if it has one; a node without children gives a new tgMLText with
        /// nothing converted.
        /// </summary>
        private static tgMLText GettgMlText(HtmlNode textNode)
        {
            var result = textNode.ChildNodes.Any() ? GettgMlText(textNode.ChildNodes) : new tgMLText();
            var textWidthAttribute = textNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "textWidth", StringComparison.OrdinalIgnoreCase));
            if (textWidthAttribute != null)
            {
                result.textWidth = textWidthAttribute.Value;
            }
            return result;
        }

        /// <summary>
        /// Never returns null. The buyer class selects Owner, and any node without it, even one
        /// with no class at all, is treated as Bidder. Caption, body and tail each come from the
        /// first descendant div with the matching class, found at any depth below the addition
        /// node.
        /// </summary>
        private static tgTextComplement CreateTgTextComplement(HtmlNode textAdditionNode, GAEBExportOptions exportOptions)
        {
            var textAdditionResult = new tgTextComplement();

            // Type
            if (textAdditionNode.HasClass("text-addition-buyer"))
            {
                textAdditionResult.Kind = tgTextComplementKind.Owner;
            }
            else
            {
                textAdditionResult.Kind = tgTextComplementKind.Bidder;
            }

            // Kind identifier
            var kindIdentifier = textAdditionNode.Attributes["kind-identifier"]?.Value;
            // HtmlAgilityPack's attribute indexer gives null for a missing attribute, so the
            // null-conditional keeps absent attributes from throwing.
            if (kindIdentifier != null)
            {
                textAdditionResult.ArtChrIdent = kindIdentifier;
            }

            // Standard reference
            var standardReferenceInteger = textAdditionNode.Attributes["standard-reference-integer"]?.Value;
            // The integer form wins; the decimal form is only read when the integer attribute is
            // missing or fails the validator.
            if (standardReferenceInteger != null
                && TextAdditionStandardsReferenceValuesValidator.IsValidIntegerValue(standardReferenceInteger))
            {
                textAdditionResult.Item = new tgComplBodyInt { Value = standardReferenceInteger };
            }
            else
            {
                var standardReferenceDecimal = textAdditionNode.Attributes["standard-reference-decimal"]?.Value;
                // A comma is turned into a dot before parsing with the invariant culture, so "2,5"
                // and "2.5" both give 2.5.
                if (standardReferenceDecimal != null
                    && decimal.TryParse(standardReferenceDecimal.Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal standardReferenceIntegerResult))
                {
                    textAdditionResult.Item = new tgComplBodyDec { Value = standardReferenceIntegerResult };
                }
            }

            // Text addition label
            var label = textAdditionNode.Attributes["text-addition-label"]?.Value;
            // Blank labels leave MarkLbl unset.
            if (!string.IsNullOrWhiteSpace(label))
            {
                textAdditionResult.MarkLbl = label;
            }

            // Caption
            var captionNode = textAdditionNode.Descendants().FirstOrDefault(d => d.Name == "div" && d.HasClass("text-addition-caption"));
            if (captionNode != null)
            {
                // The container overload drops the caption div's own tag and converts only its
                // children.
                textAdditionResult.ComplCaption = GettgMlText(captionNode);
            }

            // Body
            var bodyNode = textAdditionNode.Descendants().FirstOrDefault(d => d.Name == "div" && d.HasClass("text-addition-body"));
            if (bodyNode != null)
            {
                // Used as it is sometimes referenced down the GAEBXML parsing pipeline. Making sure we don't get null references here
                if (bodyNode.InnerLength == 0)
                {
                    bodyNode.InnerHtml += "<span> </span>";
                }
                textAdditionResult.ComplBody = GettgMlText(bodyNode);
            }
            else if (exportOptions?.GaebxmlV32Options?.ForceIncludeEmptyTextAdditions == true)
            {
                textAdditionResult.ComplBody = new tgMLText
                {
                    Items = new List<object>
                    {
                        new tgspan
                        {
                            Value = " "
                        }
                    }
                };
            }
            // Tail
            var tailNode = textAdditionNode.Descendants().FirstOrDefault(d => d.Name == "div" && d.HasClass("text-addition-tail"));
            if (tailNode != null)
            {
                textAdditionResult.ComplTail = GettgMlText(tailNode);
            }
            return textAdditionResult;
        }

        /// <summary>
        /// p children fall to the default branch and are flattened to plain-text spans, and the
        /// check after the switch then appends an empty string, so each paragraph ends in a line
        /// break. Example: a div with paragraphs "a" and "b" gives span a, br, span b, br. Nested
        /// tables, lists and divs are also reduced to text, and textcomplement children are
        /// dropped.
        /// </summary>
        private static tgdiv CreateTgDiv(HtmlNode divNode)
        {
            var divResult = new tgdiv();
            var styleAttribute = divNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                divResult.style = styleAttribute.Value;
            }
            if (divNode.HasChildNodes)
            {
                divResult.Items = new List<object>();
                foreach (var childNode in divNode.ChildNodes)
                {
                    switch (childNode.Name)
                    {
                        case "span":
                            divResult.Items.Add(CreateTgSpan(childNode, out var _));
                            break;
                        case "br":
                            divResult.Items.Add(string.Empty);
                            break;
                        case "textcomplement": break;
                        default:
                            {
                                if (string.IsNullOrWhiteSpace(childNode.OuterHtml))
                                {
                                    continue;
                                }

                                var spans = ReplaceUnknownElementWithSpanElements(childNode);
                                for (var spanCount = 0; spanCount < spans.Count; spanCount++)
                                {
                                    divResult.Items.Add(spans[spanCount]);
                                    if (spanCount != spans.Count - 1)
                                    {
                                        divResult.Items.Add(string.Empty);
                                    }
                                }
                            }
                            break;
                    }
                    // This runs after the switch for every child, but a blank paragraph hits
                    // continue in the default branch first and so gets no trailing break.
                    if (childNode.Name == "p")
                    {
                        divResult.Items.Add(string.Empty);
                    }
                }
            }
            return divResult;
        }

        /// <summary>
        /// Only direct li children become items; other children are ignored, and Items is an empty
        /// list rather than unset when there are none.
        /// </summary>
        private static tgol CreateTgOl(HtmlNode olNode)
        {
            var olResult = new tgol();
            var styleAttribute = olNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                olResult.style = styleAttribute.Value;
            }
            olResult.Items = olNode.ChildNodes.Where(node => node.Name == "li").Select(node => CreateTgLi(node)).Cast<object>().ToList();
            return olResult;
        }

        /// <summary>
        /// Same mapping as the ordered list: the style is copied and only direct li children are
        /// converted.
        /// </summary>
        private static tgul CreateTgUl(HtmlNode ulNode)
        {
            var ulResult = new tgul();
            var styleAttribute = ulNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                ulResult.style = styleAttribute.Value;
            }
            ulResult.Items = ulNode.ChildNodes.Where(node => node.Name == "li").Select(node => CreateTgLi(node)).Cast<object>().ToList();
            return ulResult;
        }

        /// <summary>
        /// span, br, p and div are mapped; nested lists, tables and images fall to the default
        /// branch and become plain-text spans, and textcomplement is dropped. Items stays unset for
        /// an empty li.
        /// </summary>
        private static tgli CreateTgLi(HtmlNode liNode)
        {
            var result = new tgli();
            var styleAttribute = liNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                result.style = styleAttribute.Value;
            }
            if (liNode.ChildNodes.Any())
            {
                result.Items = new List<object>();
                foreach (var childNode in liNode.ChildNodes)
                {
                    switch (childNode.Name)
                    {
                        case "span":
                            result.Items.Add(CreateTgSpan(childNode, out var _));
                            break;
                        case "br":
                            result.Items.Add(string.Empty);
                            break;
                        case "p":
                            result.Items.Add(CreateTgPtc(childNode));
                            break;
                        case "div":
                            result.Items.Add(CreateTgDiv(childNode));
                            break;
                        case "textcomplement": break;
                        default:
                            {
                                if (string.IsNullOrWhiteSpace(childNode.OuterHtml))
                                {
                                    continue;
                                }
                                var spans = ReplaceUnknownElementWithSpanElements(childNode);
                                for (var spanCount = 0; spanCount < spans.Count; spanCount++)
                                {
                                    result.Items.Add(spans[spanCount]);
                                    if (spanCount != spans.Count - 1)
                                    {
                                        result.Items.Add(string.Empty);
                                    }
                                }
                            }
                            break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Copies table attributes with filtering: border only when it parses as an integer, align
        /// only right, left or center (no justify, unlike rows and cells), frame only the four
        /// listed values and org only the exact string "TAB"; any other value is dropped.
        /// </summary>
        private static tgtable CreateTgTable(HtmlNode tableNode)
        {
            var tableResult = new tgtable();
            var styleAttribute = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                tableResult.style = styleAttribute.Value;
            }
            var borderAttribute = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "border", StringComparison.OrdinalIgnoreCase) && int.TryParse(attribute.Value, out int _));
            if (borderAttribute != null)
            {
                tableResult.border = borderAttribute.Value;
            }
            var cellpaddingAttribute = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "cellpadding", StringComparison.OrdinalIgnoreCase));
            if (cellpaddingAttribute != null)
            {
                tableResult.cellpadding = cellpaddingAttribute.Value;
            }
            var heightAttribute = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "height", StringComparison.OrdinalIgnoreCase));
            if (heightAttribute != null)
            {
                tableResult.height = heightAttribute.Value;
            }
            var widthAttribute = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "width", StringComparison.OrdinalIgnoreCase));
            if (widthAttribute != null)
            {
                tableResult.width = widthAttribute.Value;
            }
            var alignAttribute = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "align", StringComparison.OrdinalIgnoreCase));
            if (alignAttribute != null)
            {
                switch (alignAttribute.Value)
                {
                    case "right":
                        tableResult.align = tgAttAlignTable.right;
                        break;
                    case "left":
                        tableResult.align = tgAttAlignTable.left;
                        break;
                    case "center":
                        tableResult.align = tgAttAlignTable.center;
                        break;
                }
            }
            var frameAttribute = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "frame", StringComparison.OrdinalIgnoreCase));
            if (frameAttribute != null)
            {
                switch (frameAttribute.Value)
                {
                    case "box":
                        tableResult.frame = tgAttFrame.box;
                        break;
                    case "hsides":
                        tableResult.frame = tgAttFrame.hsides;
                        break;
                    case "void":
                        tableResult.frame = tgAttFrame.@void;
                        break;
                    case "vsides":
                        tableResult.frame = tgAttFrame.vsides;
                        break;
                }
            }
            var orgAttribute = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "org", StringComparison.OrdinalIgnoreCase));
            if (orgAttribute != null && orgAttribute.Value == "TAB")
            {
                tableResult.org = tgAttOrg.TAB;
            }
            // Rows are gathered in three groups: direct tr children, then rows in thead, then rows
            // in tbody, so header rows come first even when a tbody precedes the thead in the
            // markup. Rows in tfoot or nested deeper are not included.
            var innerRowNodes = tableNode.ChildNodes
                .Where(childNode => childNode.Name == "tr")
                .Union(tableNode.ChildNodes
                    .Where(childNode => childNode.Name == "thead")
                    .SelectMany(childNode => childNode.ChildNodes.Where(secondChild => secondChild.Name == "tr")))
                .Union(tableNode.ChildNodes
                    .Where(childNode => childNode.Name == "tbody")
                    .SelectMany(childNode => childNode.ChildNodes.Where(secondChild => secondChild.Name == "tr")))
                .ToList();
            // With no rows, tr stays unset instead of becoming an empty list.
            if (innerRowNodes.Any())
            {
                tableResult.tr = innerRowNodes.Select(CreateTgTr).ToList();
            }
            return tableResult;
        }

        /// <summary>
        /// Cell tags are matched case-insensitively. td cells fill td and th cells fill th as two
        /// separate lists, so in a row that mixes header and data cells the order between the two
        /// kinds is not kept.
        /// </summary>
        private static tgtr CreateTgTr(HtmlNode trNode)
        {
            var trResult = new tgtr();
            var alignAttribute = trNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "align", StringComparison.OrdinalIgnoreCase));
            if (alignAttribute != null)
            {
                switch (alignAttribute.Value)
                {
                    case "right":
                        trResult.align = tgAttAlign.right;
                        break;
                    case "left":
                        trResult.align = tgAttAlign.left;
                        break;
                    case "center":
                        trResult.align = tgAttAlign.center;
                        break;
                    case "justify":
                        trResult.align = tgAttAlign.justify;
                        break;
                }
            }
            var styleAttribute = trNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                trResult.style = styleAttribute.Value;
            }
            var valignAttribute = trNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "valign", StringComparison.OrdinalIgnoreCase));
            if (valignAttribute != null)
            {
                switch (valignAttribute.Value)
                {
                    case "bottom":
                        trResult.valign = tgAttValign.bottom;
                        break;
                    case "middle":
                        trResult.valign = tgAttValign.middle;
                        break;
                    case "top":
                        trResult.valign = tgAttValign.top;
                        break;
                }
            }
            var innerDataCellNodes = trNode.ChildNodes
                .Where(childNode => string.Equals(childNode.Name, "td", StringComparison.OrdinalIgnoreCase))
                .Select(GetTgTdTc)
                .ToList();
            if (innerDataCellNodes.Any())
            {
                trResult.td = innerDataCellNodes;
            }
            var innerHeadCellNodes = trNode.ChildNodes
                .Where(childNode => string.Equals(childNode.Name, "th", StringComparison.OrdinalIgnoreCase))
                .Select(GetTgTh)
                .ToList();
            if (innerHeadCellNodes.Any())
            {
                trResult.th = innerHeadCellNodes;
            }
            return trResult;
        }

        /// <summary>
        /// Like GetTgTdTc without colspan and rowspan: span, br, p, nested table and div are
        /// mapped. There is no textcomplement case here, so such an element reaches the default
        /// branch and becomes text spans, whereas a data cell drops it.
        /// </summary>
        private static tgth GetTgTh(HtmlNode thNode)
        {
            var result = new tgth();

            var styleAttribute = thNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                result.style = styleAttribute.Value;
            }
            var alignAttribute = thNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "align", StringComparison.OrdinalIgnoreCase));
            if (alignAttribute != null)
            {
                switch (alignAttribute.Value)
                {
                    case "right":
                        result.align = tgAttAlign.right;
                        break;
                    case "left":
                        result.align = tgAttAlign.left;
                        break;
                    case "center":
                        result.align = tgAttAlign.center;
                        break;
                    case "justify":
                        result.align = tgAttAlign.justify;
                        break;
                }
            }
            var valignAttribute = thNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "valign", StringComparison.OrdinalIgnoreCase));
            if (valignAttribute != null)
            {
                switch (valignAttribute.Value)
                {
                    case "bottom":
                        result.valign = tgAttValign.bottom;
                        break;
                    case "middle":
                        result.valign = tgAttValign.middle;
                        break;
                    case "top":
                        result.valign = tgAttValign.top;
                        break;
                }
            }

            if (thNode.ChildNodes.Any())
            {
                result.Items = new List<object>();
                foreach (var childNode in thNode.ChildNodes)
                {
                    switch (childNode.Name)
                    {
                        case "span":
                            result.Items.Add(CreateTgSpan(childNode, out var _));
                            break;
                        case "br":
                            result.Items.Add(string.Empty);
                            break;
                        case "p":
                            result.Items.Add(CreateTgPtc(childNode));
                            break;
                        case "table":
                            result.Items.Add(CreateTgTable(childNode));
                            break;
                        case "div":
                            result.Items.Add(CreateTgDiv(childNode));
                            break;
                        default:
                            {
                                if (string.IsNullOrWhiteSpace(childNode.OuterHtml))
                                {
                                    continue;
                                }
                                var spans = ReplaceUnknownElementWithSpanElements(childNode);
                                for (var spanCount = 0; spanCount < spans.Count; spanCount++)
                                {
                                    result.Items.Add(spans[spanCount]);
                                    if (spanCount != spans.Count - 1)
                                    {
                                        result.Items.Add(string.Empty);
                                    }
                                }
                            }
                            break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Shared fallback for unknown elements: the whole outer HTML is converted to plain text
        /// and split with LinebreakRegex, one span per part. Blank text gives an empty list, so
        /// callers add nothing. Callers insert an empty-string br between parts but not after the
        /// last, so two lines become span, br, span.
        /// </summary>
        private static List<tgspan> ReplaceUnknownElementWithSpanElements(HtmlNode inputNode)
        {
            var innerTextWithLineBreaks = inputNode.OuterHtml.ConvertHtmlToPlaintext(true);
            var result = new List<tgspan>();
            if (!string.IsNullOrWhiteSpace(innerTextWithLineBreaks))
            {
                foreach (var linebreakParts in RegexUtilities.LinebreakRegex.Split(innerTextWithLineBreaks))
                {
                    result.Add(new tgspan
                    {
                        Value = linebreakParts
                    });
                }
            }
            return result;
        }

        /// <summary>
        /// Same mapping as a header cell plus colspan and rowspan, each kept only when it parses as
        /// an integer; textcomplement children are dropped.
        /// </summary>
        private static tgtd GetTgTdTc(HtmlNode tdNode)
        {
            var result = new tgtd();

            var styleAttribute = tdNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                result.style = styleAttribute.Value;
            }
            var alignAttribute = tdNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "align", StringComparison.OrdinalIgnoreCase));
            if (alignAttribute != null)
            {
                switch (alignAttribute.Value)
                {
                    case "right":
                        result.align = tgAttAlign.right;
                        break;
                    case "left":
                        result.align = tgAttAlign.left;
                        break;
                    case "center":
                        result.align = tgAttAlign.center;
                        break;
                    case "justify":
                        result.align = tgAttAlign.justify;
                        break;
                }
            }
            var valignAttribute = tdNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "valign", StringComparison.OrdinalIgnoreCase));
            if (valignAttribute != null)
            {
                switch (valignAttribute.Value)
                {
                    case "bottom":
                        result.valign = tgAttValign.bottom;
                        break;
                    case "middle":
                        result.valign = tgAttValign.middle;
                        break;
                    case "top":
                        result.valign = tgAttValign.top;
                        break;
                }
            }
            var colspanAttribute = tdNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "colspan", StringComparison.OrdinalIgnoreCase) && int.TryParse(attribute.Value, out int _));
            if (colspanAttribute != null)
            {
                result.colspan = colspanAttribute.Value;
            }
            var rowspanAttribute = tdNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "rowspan", StringComparison.OrdinalIgnoreCase) && int.TryParse(attribute.Value, out int _));
            if (rowspanAttribute != null)
            {
                result.rowspan = rowspanAttribute.Value;
            }

            if (tdNode.ChildNodes.Any())
            {
                result.Items = new List<object>();
                foreach (var childNode in tdNode.ChildNodes)
                {
                    switch (childNode.Name)
                    {
                        case "span":
                            result.Items.Add(CreateTgSpan(childNode, out var _));
                            break;
                        case "br":
                            result.Items.Add(string.Empty);
                            break;
                        case "p":
                            result.Items.Add(CreateTgPtc(childNode));
                            break;
                        case "table":
                            result.Items.Add(CreateTgTable(childNode));
                            break;
                        case "div":
                            result.Items.Add(CreateTgDiv(childNode));
                            break;
                        case "textcomplement": break;
                        default:
                            {
                                if (string.IsNullOrWhiteSpace(childNode.OuterHtml))
                                {
                                    continue;
                                }
                                var spans = ReplaceUnknownElementWithSpanElements(childNode);
                                for (var spanCount = 0; spanCount < spans.Count; spanCount++)
                                {
                                    result.Items.Add(spans[spanCount]);
                                    if (spanCount != spans.Count - 1)
                                    {
                                        result.Items.Add(string.Empty);
                                    }
                                }
                            }
                            break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Unlike CreateTgpMLText, images are kept: direct img or image children become image
        /// items, and images inside a span are appended right after that span. Unsupported images
        /// are skipped, and Items stays unset for an empty paragraph.
        /// </summary>
        private static tgp CreateTgPtc(HtmlNode pNode)
        {
            var result = new tgp();

            var style = pNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (style != null)
            {
                result.style = style.Value;
            }

            if (pNode.ChildNodes.Any())
            {
                result.Items = new List<object>();
                foreach (var childNode in pNode.ChildNodes)
                {
                    switch (childNode.Name)
                    {
                        case "br":
                            result.Items.Add(string.Empty);
                            break;
                        case "img":
                        case "image":
                            {
                                var image = CreateTgImage(childNode);
                                if (image != null)
                                {
                                    result.Items.Add(image);
                                }
                            }
                            break;
                        case "span":
                            result.Items.Add(CreateTgSpan(childNode, out var conversionImages));
                            if (conversionImages?.Any() == true)
                            {
                                result.Items.AddRange(conversionImages);
                            }
                            break;
                        case "textcomplement": break;
                        default:
                            {
                                if (string.IsNullOrWhiteSpace(childNode.OuterHtml))
                                {
                                    continue;
                                }
                                var spans = ReplaceUnknownElementWithSpanElements(childNode);
                                for (var spanCount = 0; spanCount < spans.Count; spanCount++)
                                {
                                    result.Items.Add(spans[spanCount]);
                                    if (spanCount != spans.Count - 1)
                                    {
                                        result.Items.Add(string.Empty);
                                    }
                                }
                            }
                            break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// imageNodes is null when the span has no direct img or image child and a list otherwise,
        /// which can be empty if every image was unsupported; callers cover both cases with a
        /// null-conditional Any. Images nested more than one level down are not collected.
        /// </summary>
        private static tgspan CreateTgSpan(HtmlNode spanNode, out List<tgImage> imageNodes)
        {
            var result = new tgspan();

            var styleAttribute = spanNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                result.style = styleAttribute.Value;
            }

            var images = spanNode.ChildNodes.Where(cn => cn.Name == "img" || cn.Name == "image").ToList();
            if (images.Any())
            {
                imageNodes = new List<tgImage>();
                foreach (var imageNode in images)
                {
                    var image = CreateTgImage(imageNode);
                    if (image != null)
                    {
                        imageNodes.Add(image);
                    }
                }
            }
            else
            {
                imageNodes = null;
            }

            // The span's value is its whole inner text with entities decoded, so "&amp;" becomes
            // "&". Nested tags, including any images, leave no markup in the value. Images are
            // returned separately through imageNodes so the caller can place them after the span.
            result.Value = HtmlEntity.DeEntitize(spanNode.InnerText);
            return result;
        }

        /// <summary>
        /// Returns null for a null input and for a blank short text on a description that is not an
        /// addition; buyer and bidder additions always get an outline text.
        /// </summary>
        private static tgOutlineText OutlineTextFromShortText(IDescription input, GAEBExportOptions exportOptions)
        {
            if (input == null)
            {
                return null;
            }

            if (string.IsNullOrWhiteSpace(input.ShortText) && input.AdditionType == AdditionType.None)
            {
                return null;
            }
            tgOutlineText outlineResult;
            // The HTML short text decides this branch, so a description whose plain ShortText is
            // set but whose HtmlShortText is blank still gets only the one empty span.
            if (string.IsNullOrWhiteSpace(input.HtmlShortText))
            {
                // We ALLWAYS need to export text, as tendering fails else. This mitigates errors in test files from the old service,
                // where the shorttext was sometimes empty
                outlineResult = new tgOutlineText
                {
                    OutlTxt = new List<object>
                    {
                        new tgMLText
                        {
                            Items = new List<object>
                            {
                                new tgspan()
                            }
                        }
                    }
                };
            }
            else
            {
                outlineResult = new tgOutlineText();
                var outlineDocument = new HtmlDocument();
                outlineDocument.LoadHtml(input.HtmlShortText);
                // Consecutive nodes that are not text additions are collected and flushed as one
                // tgMLText whenever an addition div or the end is reached, keeping document order.
                // Example: span a, an addition div, span b give OutlTxt = [MLText(a),
                // TextComplement, MLText(b)].
                var currentCollectedElements = new List<HtmlNode>();
                foreach (var htmlNode in outlineDocument.DocumentNode.ChildNodes)
                {
                    if (htmlNode.Name == "div"
                        && htmlNode.HasClass("text-addition"))
                    {

                        // Push the collected elements as a new mlText
                        if (currentCollectedElements.Any())
                        {
                            outlineResult.OutlTxt.Add(GettgMlText(currentCollectedElements));
                            currentCollectedElements.Clear();
                        }

                        var textcomplementFromDiv = CreateTgTextComplement(htmlNode, exportOptions);
                        if (textcomplementFromDiv != null)
                        {
                            outlineResult.OutlTxt.Add(textcomplementFromDiv);
                        }
                    }
                    else
                    {
                        currentCollectedElements.Add(htmlNode);
                    }
                }

                // Add leftover elements as mlText
                if (currentCollectedElements.Any())
                {
                    outlineResult.OutlTxt.Add(GettgMlText(currentCollectedElements));
                }
            }

            // Only buyer additions set OutlTSA; a bidder addition leaves the outline flags as
            // constructed.
            if (input.AdditionType == AdditionType.ByBuyer)
            {
                outlineResult.OutlTSA = tgYesNo.Yes;
            }
            return outlineResult;
        }
    }
}
