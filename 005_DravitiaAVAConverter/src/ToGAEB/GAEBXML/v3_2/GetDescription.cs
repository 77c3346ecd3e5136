/*
 * Turns the plain and HTML texts of descriptions and text elements into GAEB XML 3.2 text types:
 * outline texts, detail texts, bidder comments, additional texts and standard references. The
 * public extension methods parse HTML with HtmlAgilityPack and walk its node tree. A family of
 * private builders maps each HTML element to its matching GAEB type and recurses into lists,
 * tables, divs and paragraphs. Free text that may carry text complements goes through
 * FillFTextWithItems, which fills an item list and an element-name list side by side; the other
 * builders fill a single Items list. Elements without a mapping are flattened to plain-text spans
 * separated by line breaks, and images survive only as base64 data URIs of gif, png or jpeg type.
 */
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using HtmlAgilityPack;
using System.Text.RegularExpressions;
using System;
using Dravitia.AVA.Utilities.HtmlTexts;
using Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2_Commerce;
using Dravitia.AVA.Converter.Utilities;
using Dravitia.AVA.Utilities.HtmlTextAdditions;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter;
using Dravitia.TextConverter.Html;
using System.Globalization;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2
{
    /// <summary>
    /// Holds no state; each method works only on its arguments and builds new GAEB objects on every
    /// call.
    /// </summary>
    internal static class GetDescription
    {
        /// <summary>
        /// This method returns the bidder comment of the description. If there is none, it returns null.
        /// This will return a list because this is a specialized element type for this use case
        /// </summary>
        public static List<tgMLText> GetBidderCommentFromDescriptionOrNull(this IDescription input)
        {
            // A null input and a description without a bidder comment both end in null rather than
            // an empty list.
            if (input != null && input.HasBidderCommentInHtmlLongText)
            {
                var commentHtml = HtmlBidderCommentUtility.GetBidderComment(input);
                var commentDocument = new HtmlDocument();
                commentDocument.LoadHtml(commentHtml);
                // The whole comment HTML is converted at once: the document node's children become
                // the items of a single tgMLText, returned as a one-element list.
                return new List<tgMLText> { GettgMlText(commentDocument.DocumentNode) };
            }

            return null;
        }

        /// <summary>
        /// Returns one of three results: null, a bare tgOutlineText when only the short text
        /// matters, or a tgCompleteText with outline and detail text, so callers have to check the
        /// runtime type.
        /// </summary>
        public static object Get(this IDescription input, GAEBExportOptions exportOptions = null)
        {
            // A null input also ends here: each input?. comparison yields null, so both
            // AdditionType inequality checks are true. Descriptions flagged as buyer or bidder
            // additions pass even with no text at all, because their addition flags still have to
            // be written.
            if (string.IsNullOrWhiteSpace(input?.ShortText) && string.IsNullOrWhiteSpace(input?.HtmlLongText) && input?.AdditionType != AdditionType.ByBuyer && input?.AdditionType != AdditionType.ByBidder)
            {
                return null;
            }

            // Without long text only the outline text is produced, except for a bidder addition,
            // which takes the full path so that ComplTSB gets written. Example: short text set,
            // long text blank and AdditionType ByBuyer return a bare tgOutlineText whose OutlTSA
            // is Yes.
            if (string.IsNullOrWhiteSpace(input.HtmlLongText) && input.AdditionType != AdditionType.ByBidder)
            {
                return OutlineTextFromShortText(input, exportOptions);
            }

            // In GAEB, the "bidder comment" is part of the first level description, while
            // in AVA it is handled as a "text addition" and part of it's html long text property.
            // To avoid redundancies, we remove the text addition from the long text here when
            // it is inside a position. Positions are specified by the other (non-ISP) GAEB Exchange Phases
            // (the service specification is an exception IMHO, since it's pretty much the same as the position
            // and would be the best candidate to also contain the bidder comment. But GAEB doesn't do that)
            if (input is Position && input.HasBidderCommentInHtmlLongText)
            {
                // This call comes before the long text is converted below, so that conversion
                // reads HtmlLongText as it is after the call; only descriptions that are positions
                // go through it.
                HtmlBidderCommentUtility.SetBidderComment(input, null);
            }

            // Either part may come back null: the outline when the short text is blank and no
            // addition type is set, the detail text when the long text yields no items.
            var output = new tgCompleteText
            {
                OutlineText = OutlineTextFromShortText(input, exportOptions),
                DetailTxt = BoQTextFromLongText(input, out bool hasBuyerTextAddition, out bool hasBidderTextAddition, exportOptions)
            };

            // The conditional operator binds more loosely than ||, so the flag is Yes when the
            // long text holds a buyer text-addition div or the whole description is a buyer
            // addition. The out values come from the BoQTextFromLongText call in the initializer
            // above, so these lines must stay after it.
            output.ComplTSA = hasBuyerTextAddition || input.AdditionType == AdditionType.ByBuyer ? tgYesNo.Yes : tgYesNo.No;
            // Same rule for the bidder side: a bidder text-addition div anywhere in the long text,
            // or a description that is itself a bidder addition, makes ComplTSB Yes.
            output.ComplTSB = hasBidderTextAddition || input.AdditionType == AdditionType.ByBidder ? tgYesNo.Yes : tgYesNo.No;

            // An output whose outline and detail text would both be left out of serialization is
            // still kept when an addition type is set, since ComplTSA or ComplTSB then carries the
            // information.
            if (!output.ShouldSerializeOutlineText() && !output.ShouldSerializeDetailTxt() && input.AdditionType == AdditionType.None)
            {
                return null;
            }

            // Only an explicit true option switches to the offer representation; a null options
            // object skips the step.
            if (exportOptions?.GaebxmlV32Options.TransformLongTextsToOfferRepresentation == true)
            {
                // The transformation hands back the object to use from here on, so its result
                // replaces output before it is returned.
                output = output.TransformToOfferRepresentation();
            }

            return output;
        }

        /// <summary>
        /// Builds an additional text from any text element and returns null only when both short
        /// and long text are blank. Outline and detail parts are each filled only when their source
        /// text is present, so one of them can stay unset.
        /// </summary>
        public static tgAddText GetAddText(this ITextElement input)
        {
            if (string.IsNullOrWhiteSpace(input?.ShortText) && string.IsNullOrWhiteSpace(input?.HtmlLongText))
            {
                return null;
            }

            var output = new tgAddText();

            if (!string.IsNullOrWhiteSpace(input.ShortText))
            {
                // A description supplies its own HTML short text, while any other text element has
                // its plain short text converted to HTML first, so both paths end in the same
                // parser.
                var shortTextHtml = input is IDescription asDescription ? asDescription.HtmlShortText : input.ShortText.TransformPlaintextToHtml();
                var shortTextDocument = new HtmlDocument();
                shortTextDocument.LoadHtml(shortTextHtml);
                // The document node itself is passed, so its children become the items and any
                // style or textWidth it carries is copied.
                output.OutlineAddText = GettgMlText(shortTextDocument.DocumentNode);
            }
            if (!string.IsNullOrWhiteSpace(input.HtmlLongText))
            {
                // The long text is handed to the commerce GetFText as a one-element array of HTML
                // fragments.
                output.DetailAddText = v3_2_Commerce.GetFText.Get(new[] { input.HtmlLongText });
            }

            return output;
        }

        /// <summary>
        /// Plain text is turned into HTML before parsing, so line breaks and markup follow the same
        /// conversion as the HTML texts; null or whitespace-only text gives null instead of an
        /// empty tgMLText.
        /// </summary>
        public static tgMLText GetMLText(this string text)
        {
            if (!string.IsNullOrWhiteSpace(text))
            {
                var textHtml = text.TransformPlaintextToHtml();
                var textDocument = new HtmlDocument();
                textDocument.LoadHtml(textHtml);
                return GettgMlText(textDocument.DocumentNode);
            }

            return null;
        }

        /// <summary>
        /// Expects a non-null description; a missing StandardizedDescription gives null. A plain
        /// StandardReference string takes priority, and the STLB reference is read only when that
        /// string is blank; with neither, the result is null.
        /// </summary>
        public static object GetStandardReference(this IDescription avaDescription)
        {
            if (avaDescription.StandardizedDescription == null)
            {
                return null;
            }

            var standardAvaDescription = avaDescription.StandardizedDescription;

            if (!string.IsNullOrWhiteSpace(standardAvaDescription.StandardReference))
            {
                var standardReference = new tgStLNo();
                standardReference.Value = standardAvaDescription.StandardReference;
                // Only the three listed reference types set Type; any other value leaves Type at
                // its default while Value is still written.
                switch (standardAvaDescription.StandardReferenceType)
                {
                    case Contents.StandardReferenceType.StLB:
                        standardReference.Type = tgStLNoType.StLB;
                        break;
                    case Contents.StandardReferenceType.StLK:
                        standardReference.Type = tgStLNoType.StLK;
                        break;
                    case Contents.StandardReferenceType.STLBBauZ:
                        standardReference.Type = tgStLNoType.STLBBauZ;
                        break;
                }
                return standardReference;
            }
            else if (standardAvaDescription.STLBReference != null)
            {
                // The catalogue entry is attached to the output before its fields are filled, and
                // each field below is copied only when it holds a value, so blank strings leave
                // the field unset instead of writing an empty one.
                var output = new tgSTLBBau();
                var standardReference = new tgSTLBBauCtlg();
                output.STLBBauCtlg = standardReference;

                if (!string.IsNullOrWhiteSpace(standardAvaDescription.STLBReference.Group))
                {
                    standardReference.Group = standardAvaDescription.STLBReference.Group;
                }

                if (standardAvaDescription.STLBReference.VersionDate.HasValue)
                {
                    // Only year and month are written, in the yyyy-MM form; the day of the version
                    // date is dropped.
                    standardReference.VersDate = $"{standardAvaDescription.STLBReference.VersionDate:yyyy-MM}";
                }

                if (!string.IsNullOrWhiteSpace(standardAvaDescription.STLBReference.CostGroup))
                {
                    standardReference.CostGrp = standardAvaDescription.STLBReference.CostGroup;
                }

                if (!string.IsNullOrWhiteSpace(standardAvaDescription.STLBReference.CatalogueName))
                {
                    standardReference.CtlgName = standardAvaDescription.STLBReference.CatalogueName;
                }

                if (!string.IsNullOrWhiteSpace(standardAvaDescription.STLBReference.ServiceArea))
                {
                    standardReference.WCtg = standardAvaDescription.STLBReference.ServiceArea;
                }

                // STLBBauID stays unset when there are no keys. Each key yields one ID:
                // ArtIdentifier is always written as text, while the index and kind identifier are
                // written only when they have a value.
                if (standardAvaDescription.STLBReference.Keys.Any())
                {
                    output.STLBBauID = standardAvaDescription.STLBReference.Keys.Select(key =>
                    {
                        var stlbKey = new tgSTLBBauID();
                        stlbKey.ArtChrIdent = $"{key.ArtIdentifier}";
                        if (key.ArtIndex.HasValue)
                        {
                            stlbKey.ArtChIdx = $"{key.ArtIndex}";
                        }
                        if (key.KindIdentifier.HasValue)
                        {
                            stlbKey.ChVIdent = $"{key.KindIdentifier}";
                        }
                        return stlbKey;
                    })
                    .ToList();
                }
                return output;
            }

            return null;
        }

        /// <summary>
        /// Wraps the converted long text in a tgBoQText holding exactly one free-text item. Both
        /// out flags are reset first, so they are false on every early return.
        /// </summary>
        static tgBoQText BoQTextFromLongText(IDescription input, out bool hasBuyerTextAddition, out bool hasBidderTextAddition, GAEBExportOptions exportOptions)
        {
            hasBuyerTextAddition = false;
            hasBidderTextAddition = false;
            // A blank long text gives null, and GetGet then leaves the detail text empty.
            if (string.IsNullOrWhiteSpace(input?.HtmlLongText))
            {
                return null;
            }
            var output = new tgBoQText
            {
                Items = new List<object>()
            };

            var longText = GetFTextFromHtmlText(input.HtmlLongText, out hasBuyerTextAddition, out hasBidderTextAddition, exportOptions);
            // GetFTextFromHtmlText already turns zero items into null, so the null check covers
            // that case and the length check guards the rest.
            if (longText?.Items == null || longText.Items.Length == 0)
            {
                return null;
            }

            output.Items.Add(longText);
            return output;
        }

        /// <summary>
        /// This will convert a HTML formatted input to a GAEB conform FText object.
        /// </summary>
        private static tgFTextTC GetFTextFromHtmlText(string htmlInput, out bool hasBuyerTextAddition, out bool hasBidderTextAddition, GAEBExportOptions exportOptions)
        {
            // The single HTML string is wrapped in an array because the shared filler takes a
            // sequence of fragments.
            var output = new tgFTextTC();
            FillFTextWithItems(output, new[] { htmlInput }, out hasBuyerTextAddition, out hasBidderTextAddition, exportOptions);

            // An empty result becomes null so that callers can leave the element out entirely.
            if (output.Items.Length == 0)
            {
                return null;
            }

            return output;
        }

        /// <summary>
        /// Converts HTML fragments, in order, into one text-complement-capable free text; the
        /// commerce GetFText builds its plain free text from this.
        /// </summary>
        internal static tgFTextTC GetFTextTcFromHtmlTexts(IEnumerable<string> htmlContents, GAEBExportOptions exportOptions = null)
        {
            // Unlike GetFTextFromHtmlText, the result is returned even when it has no items, both
            // addition flags are discarded, and a null options object is replaced by default
            // options.
            var fTextTc = new tgFTextTC();
            FillFTextWithItems(fTextTc, htmlContents, out _, out _, exportOptions ?? new GAEBExportOptions());
            return fTextTc;
        }

        /// <summary>
        /// Fills Items and ItemsElementName of the given free text from the fragments, in their
        /// order. Every branch adds an item and its element name together, so the two arrays stay
        /// index-aligned and each name labels the item at the same position; any new case has to
        /// add to both lists.
        /// </summary>
        private static void FillFTextWithItems(tgFTextTC fTextTc,
            IEnumerable<string> htmlContents,
            out bool hasBuyerTextAddition,
            out bool hasBidderTextAddition,
            GAEBExportOptions exportOptions)
        {
            var items = new List<object>();
            var itemTypes = new List<ItemsChoiceType2>();
            // The flags start false and are only ever switched on, so a text addition found in any
            // fragment stays recorded for the rest of the loop.
            hasBuyerTextAddition = false;
            hasBidderTextAddition = false;
            foreach (var htmlText in htmlContents)
            {
                var htmlDocument = new HtmlDocument();
                htmlDocument.LoadHtml(htmlText);

                // remove all empty nodes
                foreach (var childNode in htmlDocument.DocumentNode.Descendants()
                                                                    .Where(node =>
                                                                        node.NodeType == HtmlNodeType.Text &&
                                                                        node.ParentNode?.Name != "span" &&
                                                                        string.IsNullOrWhiteSpace(node.InnerText))
                                                                    .ToList())
                {
                    childNode.Remove();
                }

                if (!hasBuyerTextAddition)
                {
                    // The search covers all descendants, so a text addition nested deep in a table
                    // or list still sets the flag; once a flag is true, later fragments are not
                    // searched for it again.
                    hasBuyerTextAddition = htmlDocument.DocumentNode.Descendants().Any(d => d.Name == "div" && d.HasClass("text-addition-buyer"));
                }

                if (!hasBidderTextAddition)
                {
                    hasBidderTextAddition = htmlDocument.DocumentNode.Descendants().Any(d => d.Name == "div" && d.HasClass("text-addition-bidder"));
                }

                // Only top-level nodes are dispatched here; the builders below recurse into the
                // children. Bare text at the top level is named #text by HtmlAgilityPack and
                // therefore falls to the default branch.
                foreach (var node in htmlDocument.DocumentNode.ChildNodes.HoistTextAdditionsNestedInSpan())
                {
                    switch (node.Name)
                    {
                        case "span":
                            // Images directly inside the span come back separately and are
                            // appended right after the span as Image items, because the span
                            // itself carries only text.
                            items.Add(CreateTgSpan(node, out var images));
                            itemTypes.Add(ItemsChoiceType2.span);
                            if (images != null && images.Any())
                            {
                                foreach (var image in images)
                                {
                                    items.Add(image);
                                    itemTypes.Add(ItemsChoiceType2.Image);
                                }
                            }
                            break;
                        case "br":
                            // A line break is stored as an empty string; only the br element name
                            // tells it apart from other empty items.
                            items.Add(string.Empty);
                            itemTypes.Add(ItemsChoiceType2.br);
                            break;
                        case "p":
                            items.Add(CreateTgPtc(node, exportOptions));
                            itemTypes.Add(ItemsChoiceType2.p);
                            break;
                        case "table":
                            items.Add(CreateTgTableTc(node, exportOptions));
                            itemTypes.Add(ItemsChoiceType2.table);
                            break;
                        case "ul":
                            items.Add(CreateTgUlTc(node, exportOptions));
                            itemTypes.Add(ItemsChoiceType2.ul);
                            break;
                        case "ol":
                            items.Add(CreateTgOlTc(node, exportOptions));
                            itemTypes.Add(ItemsChoiceType2.ol);
                            break;
                        case "div":
                            // A div recognised as a text addition segment becomes a text
                            // complement; any other div is copied as a generic div with its own
                            // nested handling.
                            if (node.IsTextAdditionSegment())
                            {
                                items.Add(CreateTgTextComplement(node, exportOptions));
                                itemTypes.Add(ItemsChoiceType2.TextComplement);
                            }
                            else
                            {
                                items.Add(CreateTgDivTc(node, exportOptions));
                                itemTypes.Add(ItemsChoiceType2.div);
                            }
                            break;
                        case "image":
                        case "img":
                            // Images that are not base64 data URIs of a supported type come back
                            // null and are dropped without leaving any placeholder item.
                            var tgImage = CreateTgImage(node);
                            if (tgImage != null)
                            {
                                items.Add(tgImage);
                                itemTypes.Add(ItemsChoiceType2.Image);
                            }
                            break;
                        case "page":
                            // A page break is encoded like a line break: an empty string whose
                            // element name page gives it meaning.
                            items.Add(string.Empty);
                            itemTypes.Add(ItemsChoiceType2.page);
                            break;
                        case "textcomplement":
                            items.Add(CreateTgTextComplement(node, exportOptions));
                            itemTypes.Add(ItemsChoiceType2.TextComplement);
                            break;
                        default:
                            // The continue moves on to the next node of the foreach, skipping both
                            // the item and its element name.
                            if (string.IsNullOrWhiteSpace(node.OuterHtml))
                            {
                                continue;
                            }
                            // Unknown elements lose their markup: the plain text is split into
                            // lines, each line becomes a span, and a br item sits between
                            // consecutive spans but not after the last. Example: three lines give
                            // span, br, span, br, span, five items with five matching names.
                            var spans = ReplaceUnknownElementWithSpanElements(node);
                            for (var i = 0; i < spans.Count; i++)
                            {
                                items.Add(spans[i]);
                                itemTypes.Add(ItemsChoiceType2.span);
                                if (i != spans.Count - 1)
                                {
                                    items.Add(string.Empty);
                                    itemTypes.Add(ItemsChoiceType2.br);
                                }
                            }
                            break;
                    }
                }
            }

            // Both arrays are assigned together at the end and replace whatever items the passed
            // object held before.
            fTextTc.Items = items.ToArray();
            fTextTc.ItemsElementName = itemTypes.ToArray();
        }

        /// <summary>
        /// Accepts only src values that are base64 data URIs for gif, png, jpg or jpeg, with the
        /// prefix compared without regard to case; an image without src or with any other source
        /// returns null. The prefix is cut off and the rest stored as Value, so a src starting with
        /// data:image/png;base64, keeps only the part after the comma and gets Type imagepng.
        /// </summary>
        static tgImage CreateTgImage(HtmlNode imageNode)
        {
            var output = new tgImage();
            output.Encoding = tgImageEncoding.base64;

            // The src attribute is found by name without regard to case, as most attributes in
            // this class are.
            var srcAttribute = imageNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "src", StringComparison.OrdinalIgnoreCase));
            if (srcAttribute == null)
            {
                return null;
            }

            var isJpg = srcAttribute.Value?.StartsWith("data:image/jpg;base64,", StringComparison.OrdinalIgnoreCase) ?? false;
            var isJpeg = srcAttribute.Value?.StartsWith("data:image/jpeg;base64,", StringComparison.OrdinalIgnoreCase) ?? false;
            var isPng = srcAttribute.Value?.StartsWith("data:image/png;base64,", StringComparison.OrdinalIgnoreCase) ?? false;
            string base64Value;
            if (srcAttribute.Value?.StartsWith("data:image/gif;base64,", StringComparison.OrdinalIgnoreCase) ?? false)
            {
                base64Value = srcAttribute.Value.Substring("data:image/gif;base64,".Length);
                output.Type = tgImageType.imagegif;
            }
            else if (isPng)
            {
                base64Value = srcAttribute.Value.Substring("data:image/png;base64,".Length);
                output.Type = tgImageType.imagepng;
            }
            else if (isJpg || isJpeg)
            {
                // Return the format that initially worked, also known as JPEG in this case
                output.Type = tgImageType.imagejpeg;
                // The length cut off has to match the prefix that was actually found, so jpg and
                // jpeg are told apart here even though both get the same Type.
                base64Value = isJpg
                    ? srcAttribute.Value.Substring("data:image/jpg;base64,".Length)
                    : srcAttribute.Value.Substring("data:image/jpeg;base64,".Length);
            }
            else
            {
                return null;
            }

            output.Value = base64Value;
            // border is copied only when its value parses as an integer, and then as the original
            // text, not the parsed number.
            var borderAttribute = imageNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "border", StringComparison.OrdinalIgnoreCase) && int.TryParse(attribute.Value, out int outParameterInt));
            if (borderAttribute != null)
            {
                output.border = borderAttribute.Value;
            }
            var alignAttribute = imageNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "align", StringComparison.OrdinalIgnoreCase));
            if (alignAttribute != null)
            {
                // Alignment values are compared with case, and any value other than the four
                // listed leaves align unset.
                switch (alignAttribute.Value)
                {
                    case "right":
                        output.align = tgAttAlign.right;
                        break;
                    case "left":
                        output.align = tgAttAlign.left;
                        break;
                    case "center":
                        output.align = tgAttAlign.center;
                        break;
                    case "justify":
                        output.align = tgAttAlign.justify;
                        break;
                }
            }
            // hspace, Name, vspace and width are copied verbatim, with no check of their content.
            var hspaceAttribute = imageNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "hspace", StringComparison.OrdinalIgnoreCase));
            if (hspaceAttribute != null)
            {
                output.hspace = hspaceAttribute.Value;
            }
            var nameAttribute = imageNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "Name", StringComparison.OrdinalIgnoreCase));
            if (nameAttribute != null)
            {
                output.Name = nameAttribute.Value;
            }
            var vspaceAttribute = imageNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "vspace", StringComparison.OrdinalIgnoreCase));
            if (vspaceAttribute != null)
            {
                output.vspace = vspaceAttribute.Value;
            }
            var widthAttribute = imageNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "width", StringComparison.OrdinalIgnoreCase));
            if (widthAttribute != null)
            {
                output.width = widthAttribute.Value;
            }
            return output;
        }

        /// <summary>
        /// Builds a paragraph for the simpler multi-line text used by GettgMlText. Only spans and
        /// line breaks keep their structure; every other child, including nested paragraphs, lists
        /// and tables, is flattened to text spans.
        /// </summary>
        private static tgpMLText CreateTgpMLText(HtmlNode node)
        {
            var output = new tgpMLText();

            var styleAttribute = node.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                output.style = styleAttribute.Value;
            }

            var classAttribute = node.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (classAttribute != null)
            {
                output.@class = classAttribute.Value;
            }

            // An empty paragraph keeps Items unset rather than getting an empty list.
            if (node.ChildNodes.Any())
            {
                output.Items = new List<object>();
                foreach (var childNode in node.ChildNodes)
                {
                    switch (childNode.Name)
                    {
                        case "span":
                            // Images inside the span are discarded here, because this text type
                            // receives no image items.
                            output.Items.Add(CreateTgSpan(childNode, out _));
                            break;
                        case "br":
                            output.Items.Add(string.Empty);
                            break;
                        default:
                            if (string.IsNullOrWhiteSpace(childNode.OuterHtml))
                            {
                                continue;
                            }

                            // Flattened children follow the usual pattern of spans with br items
                            // only between them.
                            var spans = ReplaceUnknownElementWithSpanElements(childNode);
                            for (var i = 0; i < spans.Count; i++)
                            {
                                output.Items.Add(spans[i]);
                                if (i != spans.Count - 1)
                                {
                                    output.Items.Add(string.Empty);
                                }
                            }
                            break;
                    }
                }
            }

            return output;
        }

        /// <summary>
        /// This will convert a html long text element to a tgMLText element
        /// </summary>
        private static tgMLText GettgMlText(IEnumerable<HtmlNode> textNodes)
        {
            var output = new tgMLText
            {
                Items = new List<object>()
            };

            foreach (var node in textNodes)
            {
                switch (node.Name)
                {
                    case "span":
                        output.Items.Add(CreateTgSpan(node, out _));
                        break;
                    case "br":
                        output.Items.Add(string.Empty);
                        break;
                    case "p":
                        output.Items.Add(CreateTgpMLText(node));
                        break;
                    case "div":
                        output.Items.Add(CreateTgdiv(node));
                        break;
                    default:
                        if (string.IsNullOrWhiteSpace(node.OuterHtml))
                        {
                            continue;
                        }
                        var spans = ReplaceUnknownElementWithSpanElements(node);
                        for (var i = 0; i < spans.Count; i++)
                        {
                            output.Items.Add(spans[i]);
                            if (i != spans.Count - 1)
                            {
                                output.Items.Add(string.Empty);
                            }
                        }
                        break;
                }
            }
            return output;
        }

        static tgMLText GettgMlText(HtmlNode textNode)
        {
            // A node without children yields a new tgMLText whose Items is not set here; otherwise
            // the child list is converted and this overload then adds the node's own attributes.
            var output = textNode.ChildNodes.Any() ? GettgMlText(textNode.ChildNodes) : new tgMLText();

            var styleAttribute = textNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                output.style = styleAttribute.Value;
            }

            // textWidth is read from the node itself, not from its children, and copied without
            // checking its content.
            var textWidthAttribute = textNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "textWidth", StringComparison.OrdinalIgnoreCase));
            if (textWidthAttribute != null)
            {
                output.textWidth = textWidthAttribute.Value;
            }

            return output;
        }

        /// <summary>
        /// Reads a text addition's metadata from attributes and its three parts from divs carrying
        /// the caption, body and tail classes. Each part is taken from the first matching div
        /// anywhere below the node, and a missing part stays unset, except for the body when the
        /// force option is on.
        /// </summary>
        private static tgTextComplement CreateTgTextComplement(HtmlNode textAdditionNode, GAEBExportOptions exportOptions)
        {
            var output = new tgTextComplement();

            // Now set any properties based on the node
            var additionIdAttribute = textAdditionNode.Attributes["id"]?.Value;
            // The ID is written only for a valid GUID, and Guid.ToString re-formats it, so an ID
            // given in braces or upper case comes out lower case with hyphens and no braces.
            if (additionIdAttribute != null && Guid.TryParse(additionIdAttribute, out Guid additionId))
            {
                output.ID = additionId.ToString();
            }

            var kindIdentifier = textAdditionNode.Attributes["kind-identifier"]?.Value;
            if (kindIdentifier != null)
            {
                output.ArtChrIdent = kindIdentifier;
            }

            var standardReferenceIntegerValue = textAdditionNode.Attributes["standard-reference-integer"]?.Value;
            var standardReferenceDecimalValue = textAdditionNode.Attributes["standard-reference-decimal"]?.Value;
            // An integer reference takes priority, and the decimal attribute is only read when no
            // valid integer is present. A comma is turned into a point before invariant parsing,
            // so 12,5 becomes 12.5, while 1.234,5 turns into 1.234.5, no longer parses and leaves
            // Item unset.
            if (standardReferenceIntegerValue != null && TextAdditionStandardsReferenceValuesValidator.IsValidIntegerValue(standardReferenceIntegerValue))
            {
                output.Item = new tgComplBodyInt { Value = standardReferenceIntegerValue };
            }
            else if (standardReferenceDecimalValue != null && decimal.TryParse(standardReferenceDecimalValue.Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal standardReferenceDecimal))
            {
                output.Item = new tgComplBodyDec { Value = standardReferenceDecimal };
            }

            // Owner is chosen only for the buyer class; a node with any other class, or none, is
            // written as a bidder addition.
            if (textAdditionNode.HasClass("text-addition-buyer"))
            {
                output.Kind = tgAttKind.Owner;
            }
            else
            {
                output.Kind = tgAttKind.Bidder;
            }

            // Add the label
            var markLblValue = textAdditionNode.Attributes["text-addition-label"]?.Value;
            if (!string.IsNullOrWhiteSpace(markLblValue))
            {
                output.MarkLbl = markLblValue;
            }

            // Because the search covers all descendants, a caption div nested inside the body
            // would still be found as the caption.
            var captionDiv = textAdditionNode.Descendants().FirstOrDefault(d => d.Name == "div" && d.HasClass("text-addition-caption"));
            if (captionDiv != null)
            {
                output.ComplCaption = GettgMlText(captionDiv);
            }

            var bodyDiv = textAdditionNode.Descendants().FirstOrDefault(d => d.Name == "div" && d.HasClass("text-addition-body"));
            // The padding below writes into the parsed node, so the inserted span stays in that
            // HTML document after this call.
            if (bodyDiv is HtmlNode bodyDivEl)
            {
                // Make sure we add at least one blank character, otherwise GAEB will be unhappy
                if (bodyDivEl.InnerLength == 0)
                {
                    bodyDivEl.InnerHtml = "<span> </span>";
                }
                output.ComplBody = GettgMlText(bodyDivEl);
            }
            else if (exportOptions?.GaebxmlV32Options?.ForceIncludeEmptyTextAdditions == true)
            {
                output.ComplBody = new tgMLText
                {
                    Items = new List<object> { new tgspan { Value = " " } }
                };
            }

            // The tail is looked up the same way as caption and body and is simply left out when
            // absent.
            var tailDiv = textAdditionNode.Descendants().FirstOrDefault(d => d.Name == "div" && d.HasClass("text-addition-tail"));
            if (tailDiv != null)
            {
                output.ComplTail = GettgMlText(tailDiv);
            }

            return output;
        }

        /// <summary>
        /// Builds a div for the simple multi-line text. Paragraph children are flattened to spans
        /// and followed by one extra br item, so the paragraph break survives as a line break.
        /// Example: two paragraphs A and B give span A, br, span B, br.
        /// </summary>
        static tgdiv CreateTgdiv(HtmlNode divNode)
        {
            var output = new tgdiv();

            var classAttribute = divNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (classAttribute != null)
            {
                output.@class = classAttribute.Value;
            }

            var styleAttribute = divNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                output.style = styleAttribute.Value;
            }

            if (divNode.HasChildNodes)
            {
                output.Items = new List<object>();
                foreach (var childNode in divNode.ChildNodes)
                {
                    switch (childNode.Name)
                    {
                        case "span":
                            output.Items.Add(CreateTgSpan(childNode, out _));
                            break;
                        case "br":
                            output.Items.Add(string.Empty);
                            break;
                        default:
                            if (string.IsNullOrWhiteSpace(childNode.OuterHtml))
                            {
                                continue;
                            }
                            var spans = ReplaceUnknownElementWithSpanElements(childNode);
                            for (var i = 0; i < spans.Count; i++)
                            {
                                output.Items.Add(spans[i]);
                                if (i != spans.Count - 1)
                                {
                                    output.Items.Add(string.Empty);
                                }
                            }
                            if (childNode.Name == "p")
                            {
                                output.Items.Add(string.Empty);
                            }
                            break;
                    }
                }
            }

            return output;
        }

        /// <summary>
        /// Works like CreateTgdiv but for free text that may carry text complements: children pass
        /// through HoistTextAdditionsNestedInSpan first, and text addition divs and textcomplement
        /// nodes become complements instead of being flattened.
        /// </summary>
        static tgdivTC CreateTgDivTc(HtmlNode divNode, GAEBExportOptions exportOptions)
        {
            var output = new tgdivTC();

            var classAttribute = divNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (classAttribute != null)
            {
                output.@class = classAttribute.Value;
            }

            var styleAttribute = divNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                output.style = styleAttribute.Value;
            }

            if (divNode.HasChildNodes)
            {
                output.Items = new List<object>();

                foreach (var childNode in divNode.ChildNodes.HoistTextAdditionsNestedInSpan())
                {
                    switch (childNode.Name)
                    {
                        case "span":
                            output.Items.Add(CreateTgSpan(childNode, out _));
                            break;
                        case "br":
                            output.Items.Add(string.Empty);
                            break;
                        // Text addition divs are caught by this guarded case; all other divs, like
                        // paragraphs, reach the default branch and are flattened.
                        case "div" when childNode.IsTextAdditionSegment():
                        case "textcomplement":
                            output.Items.Add(CreateTgTextComplement(childNode, exportOptions));
                            break;
                        default:
                            if (string.IsNullOrWhiteSpace(childNode.OuterHtml))
                            {
                                continue;
                            }
                            var spans = ReplaceUnknownElementWithSpanElements(childNode);
                            for (var i = 0; i < spans.Count; i++)
                            {
                                output.Items.Add(spans[i]);
                                if (i != spans.Count - 1)
                                {
                                    output.Items.Add(string.Empty);
                                }
                            }
                            // A flattened paragraph gets a trailing br item so the content after
                            // it starts on a new line.
                            if (childNode.Name == "p")
                            {
                                output.Items.Add(string.Empty);
                            }
                            break;
                    }
                }
            }

            return output;
        }

        /// <summary>
        /// Only direct li children become list items, in document order; any other child of the
        /// list is dropped. The start attribute is copied as text without checking that it is a
        /// number.
        /// </summary>
        static tgolTC CreateTgOlTc(HtmlNode olNode, GAEBExportOptions exportOptions)
        {
            var output = new tgolTC();

            var classAttribute = olNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (classAttribute != null)
            {
                output.@class = classAttribute.Value;
            }

            var styleAttribute = olNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                output.style = styleAttribute.Value;
            }

            var startAttribute = olNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "start", StringComparison.OrdinalIgnoreCase));
            if (startAttribute != null)
            {
                output.start = startAttribute.Value;
            }

            // Each li is built with the same options, so text complements inside list items are
            // kept.
            output.li = olNode.ChildNodes.Where(node => node.Name == "li")
                                           .Select(x => CreateTgLiTc(x, exportOptions))
                                           .ToList();

            return output;
        }

        /// <summary>
        /// Mirrors CreateTgOlTc without a start value; both share CreateTgLiTc, so nested lists
        /// recurse through it.
        /// </summary>
        static tgulTC CreateTgUlTc(HtmlNode ulNode, GAEBExportOptions exportOptions)
        {
            var output = new tgulTC();

            var classAttribute = ulNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (classAttribute != null)
            {
                output.@class = classAttribute.Value;
            }

            var styleAttribute = ulNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                output.style = styleAttribute.Value;
            }

            output.li = ulNode.ChildNodes.Where(node => node.Name == "li")
                                           .Select(x => CreateTgLiTc(x, exportOptions))
                                           .ToList();

            return output;
        }

        /// <summary>
        /// A list item takes paragraphs, nested lists, divs and text complements, with span-nested
        /// text additions hoisted first. There is no table case, so a table inside a list item is
        /// flattened to text spans.
        /// </summary>
        static tgliTC CreateTgLiTc(HtmlNode liNode, GAEBExportOptions exportOptions)
        {
            var output = new tgliTC();

            var classAttribute = liNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (classAttribute != null)
            {
                output.@class = classAttribute.Value;
            }

            var styleAttribute = liNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                output.style = styleAttribute.Value;
            }

            if (liNode.ChildNodes.Any())
            {
                output.Items = new List<object>();
                foreach (var childNode in liNode.ChildNodes.HoistTextAdditionsNestedInSpan())
                {
                    switch (childNode.Name)
                    {
                        case "span":
                            output.Items.Add(CreateTgSpan(childNode, out _));
                            break;
                        case "br":
                            output.Items.Add(string.Empty);
                            break;
                        case "p":
                            output.Items.Add(CreateTgPtc(childNode, exportOptions));
                            break;
                        case "ul":
                            output.Items.Add(CreateTgUlTc(childNode, exportOptions));
                            break;
                        case "ol":
                            output.Items.Add(CreateTgOlTc(childNode, exportOptions));
                            break;
                        // Text addition divs are caught by the guarded case; every other div
                        // reaches the plain div case below.
                        case "div" when childNode.IsTextAdditionSegment():
                            output.Items.Add(CreateTgTextComplement(childNode, exportOptions));
                            break;
                        case "div":
                            output.Items.Add(CreateTgDivTc(childNode, exportOptions));
                            break;
                        case "textcomplement":
                            output.Items.Add(CreateTgTextComplement(childNode, exportOptions));
                            break;
                        default:
                            if (string.IsNullOrWhiteSpace(childNode.OuterHtml))
                            {
                                continue;
                            }
                            var spans = ReplaceUnknownElementWithSpanElements(childNode);
                            for (var i = 0; i < spans.Count; i++)
                            {
                                output.Items.Add(spans[i]);
                                if (i != spans.Count - 1)
                                {
                                    output.Items.Add(string.Empty);
                                }
                            }
                            break;
                    }
                }
            }

            return output;
        }

        /// <summary>
        /// Copies the table attributes and collects rows from three places: direct tr children, tr
        /// inside thead and tr inside tbody. Rows in tfoot or in deeper nesting are not read.
        /// </summary>
        static tgtableTC CreateTgTableTc(HtmlNode tableNode, GAEBExportOptions exportOptions)
        {
            var output = new tgtableTC();

            var classAttribute = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (classAttribute != null)
            {
                output.@class = classAttribute.Value;
            }

            var styleAttribute = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                output.style = styleAttribute.Value;
            }

            // border is copied only when it parses as an integer, as with images.
            var borderAttribute = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "border", StringComparison.OrdinalIgnoreCase) && int.TryParse(attribute.Value, out int outParameterInt));
            if (borderAttribute != null)
            {
                output.border = borderAttribute.Value;
            }

            var cellpaddingAttribute = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "cellpadding", StringComparison.OrdinalIgnoreCase));
            if (cellpaddingAttribute != null)
            {
                output.cellpadding = cellpaddingAttribute.Value;
            }

            var heightAttribute = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "height", StringComparison.OrdinalIgnoreCase));
            if (heightAttribute != null)
            {
                output.height = heightAttribute.Value;
            }

            var widthAttribute = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "width", StringComparison.OrdinalIgnoreCase));
            if (widthAttribute != null)
            {
                output.width = widthAttribute.Value;
            }

            var alignAttribute = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "align", StringComparison.OrdinalIgnoreCase));
            if (alignAttribute != null)
            {
                // Tables accept only right, left and center here; justify and any unknown value
                // leave align unset.
                switch (alignAttribute.Value)
                {
                    case "right":
                        output.align = tgAttAlignTable.right;
                        break;
                    case "left":
                        output.align = tgAttAlignTable.left;
                        break;
                    case "center":
                        output.align = tgAttAlignTable.center;
                        break;
                }
            }

            var frameAttribute = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "frame", StringComparison.OrdinalIgnoreCase));
            if (frameAttribute != null)
            {
                switch (frameAttribute.Value)
                {
                    case "box":
                        output.frame = tgAttFrame.box;
                        break;
                    case "hsides":
                        output.frame = tgAttFrame.hsides;
                        break;
                    case "void":
                        output.frame = tgAttFrame.@void;
                        break;
                    case "vsides":
                        output.frame = tgAttFrame.vsides;
                        break;
                }
            }

            var orgAttribute = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "org", StringComparison.OrdinalIgnoreCase));
            // org is written only for the exact value TAB.
            if (orgAttribute != null && orgAttribute.Value == "TAB")
            {
                output.org = tgAttOrg.TAB;
            }

            var trChildTrNodes = tableNode.ChildNodes.Where(childNode => childNode.Name == "tr");
            var thTrChildTrNodes = tableNode.ChildNodes.Where(childNode => childNode.Name == "thead")
                .SelectMany(childNode => childNode.ChildNodes.Where(secondChild => secondChild.Name == "tr"));
            var tbodyTrChildTrNodes = tableNode.ChildNodes.Where(childNode => childNode.Name == "tbody")
                .SelectMany(childNode => childNode.ChildNodes.Where(secondChild => secondChild.Name == "tr"));

            // The rows are joined by source, not by document order: direct rows first, then head
            // rows, then body rows. Example: a table whose tbody comes before its thead still
            // lists the thead rows first.
            var trs = trChildTrNodes.Union(thTrChildTrNodes).Union(tbodyTrChildTrNodes).ToList();
            // tr stays unset for a table without any rows found.
            if (trs.Any())
            {
                output.tr = trs.Select(x => CreateTgTrTc(x, exportOptions)).ToList();
            }

            return output;
        }

        /// <summary>
        /// Cells are matched by name without regard to case, unlike the element names elsewhere in
        /// this class. td and th cells go into separate lists, so a row that mixes them does not
        /// keep one combined cell order.
        /// </summary>
        static tgtrTC CreateTgTrTc(HtmlNode trNode, GAEBExportOptions exportOptions)
        {
            var output = new tgtrTC();

            var alignAttribute = trNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "align", StringComparison.OrdinalIgnoreCase));
            if (alignAttribute != null)
            {
                switch (alignAttribute.Value)
                {
                    case "right":
                        output.align = tgAttAlign.right;
                        break;
                    case "left":
                        output.align = tgAttAlign.left;
                        break;
                    case "center":
                        output.align = tgAttAlign.center;
                        break;
                    case "justify":
                        output.align = tgAttAlign.justify;
                        break;
                }
            }

            var classAttribute = trNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (classAttribute != null)
            {
                output.@class = classAttribute.Value;
            }

            var styleAttribute = trNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                output.style = styleAttribute.Value;
            }

            var valignAttribute = trNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "valign", StringComparison.OrdinalIgnoreCase));
            if (valignAttribute != null)
            {
                switch (valignAttribute.Value)
                {
                    case "bottom":
                        output.valign = tgAttValign.bottom;
                        break;
                    case "middle":
                        output.valign = tgAttValign.middle;
                        break;
                    case "top":
                        output.valign = tgAttValign.top;
                        break;
                }
            }

            var tgTdTcs = trNode.ChildNodes.Where(childNode => string.Equals(childNode.Name, "td", StringComparison.OrdinalIgnoreCase))
                                       .Select(x => GetTgTdTc(x, exportOptions))
                                       .ToList();
            // Each cell list is assigned only when it has entries, leaving the property unset for
            // rows without that kind of cell.
            if (tgTdTcs.Any())
            {
                output.td = tgTdTcs;
            }

            var thTrChildTdNodes = trNode.ChildNodes.Where(childNode => string.Equals(childNode.Name, "th", StringComparison.OrdinalIgnoreCase))
                                                     .Select(x => GetTgThTc(x, exportOptions))
                                                     .ToList();
            if (thTrChildTdNodes.Any())
            {
                output.th = thTrChildTdNodes;
            }

            return output;
        }

        /// <summary>
        /// Header cells use the plain GAEB types, which have no text-complement variants.
        /// Paragraphs, lists, divs and tables are first built with the TC builders, then
        /// serialized, renamed to the plain element type and deserialized again.
        /// </summary>
        static tgth GetTgThTc(HtmlNode thNode, GAEBExportOptions exportOptions)
        {
            var output = new tgth();
            var classAttribute = thNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (classAttribute != null)
            {
                output.@class = classAttribute.Value;
            }

            var styleAttribute = thNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                output.style = styleAttribute.Value;
            }

            var alignAttribute = thNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "align", StringComparison.OrdinalIgnoreCase));
            if (alignAttribute != null)
            {
                switch (alignAttribute.Value)
                {
                    case "right":
                        output.align = tgAttAlign.right;
                        break;
                    case "left":
                        output.align = tgAttAlign.left;
                        break;
                    case "center":
                        output.align = tgAttAlign.center;
                        break;
                    case "justify":
                        output.align = tgAttAlign.justify;
                        break;
                }
            }

            var valignAttribute = thNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "valign", StringComparison.OrdinalIgnoreCase));
            if (valignAttribute != null)
            {
                switch (valignAttribute.Value)
                {
                    case "bottom":
                        output.valign = tgAttValign.bottom;
                        break;
                    case "middle":
                        output.valign = tgAttValign.middle;
                        break;
                    case "top":
                        output.valign = tgAttValign.top;
                        break;
                }
            }

            if (thNode.ChildNodes.Any())
            {
                output.Items = new List<object>();
                foreach (var childNode in thNode.ChildNodes)
                {
                    switch (childNode.Name)
                    {
                        case "span":
                            output.Items.Add(CreateTgSpan(childNode, out _));
                            break;
                        case "br":
                            output.Items.Add(string.Empty);
                            break;
                        case "p":
                            // Both the opening and the closing tgpTC tag are renamed, so the XML
                            // reads back as a tgp.
                            var paragraph = tgp.Deserialize(CreateTgPtc(childNode, exportOptions).Serialize().Replace("<tgpTC", "<tgp").Replace("</tgpTC", "</tgp"));
                            output.Items.Add(paragraph);
                            break;
                        case "table":
                            var tableXml = CreateTgTableTc(childNode, exportOptions).Serialize();
                            // The table XML is rewritten with the shared cleaning regex and the
                            // $1tg$2 replacement instead of single tag replacements, then read
                            // back as a tgtable.
                            var table = tgtable.Deserialize(RegexUtilities.HtmlTableNodeCleaningRegex.Replace(tableXml, "$1tg$2"));
                            output.Items.Add(table);
                            break;
                        case "ul":
                            var unorderedList = tgul.Deserialize(CreateTgUlTc(childNode, exportOptions).Serialize().Replace("<tgulTC", "<tgul").Replace("</tgulTC", "</tgul"));
                            output.Items.Add(unorderedList);
                            break;
                        case "ol":
                            var orderedList = tgol.Deserialize(CreateTgOlTc(childNode, exportOptions).Serialize().Replace("<tgolTC", "<tgol").Replace("</tgolTC", "</tgol"));
                            output.Items.Add(orderedList);
                            break;
                        case "div":
                            var div = tgdiv.Deserialize(CreateTgDivTc(childNode, exportOptions).Serialize().Replace("<tgdivTC", "<tgdiv").Replace("</tgdivTC", "</tgdiv"));
                            output.Items.Add(div);
                            break;
                        default:
                            if (string.IsNullOrWhiteSpace(childNode.OuterHtml))
                            {
                                continue;
                            }
                            var spans = ReplaceUnknownElementWithSpanElements(childNode);
                            for (var i = 0; i < spans.Count; i++)
                            {
                                output.Items.Add(spans[i]);
                                if (i != spans.Count - 1)
                                {
                                    output.Items.Add(string.Empty);
                                }
                            }
                            break;
                    }
                }
            }

            return output;
        }

        /// <summary>
        /// Flattens the node's outer HTML to plain text and returns one span per line;
        /// whitespace-only text yields an empty list, so callers add nothing for it.
        /// </summary>
        private static List<tgspan> ReplaceUnknownElementWithSpanElements(HtmlNode inputNode)
        {
            var transformedText = inputNode.OuterHtml.ConvertHtmlToPlaintext(true);
            var result = new List<tgspan>();

            if (!string.IsNullOrWhiteSpace(transformedText))
            {
                // The split uses the shared line break pattern, and callers insert br items only
                // between the returned spans.
                var lines = RegexUtilities.LinebreakRegex.Split(transformedText);
                foreach (var line in lines)
                {
                    result.Add(new tgspan
                    {
                        Value = line
                    });
                }
            }

            return result;
        }

        /// <summary>
        /// Data cells take the full TC element set, including nested tables, so tables can recurse
        /// through their cells.
        /// </summary>
        static tgtdTC GetTgTdTc(HtmlNode tdNode, GAEBExportOptions exportOptions)
        {
            var output = new tgtdTC();
            var classAttribute = tdNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (classAttribute != null)
            {
                output.@class = classAttribute.Value;
            }

            var styleAttribute = tdNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                output.style = styleAttribute.Value;
            }

            var alignAttribute = tdNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "align", StringComparison.OrdinalIgnoreCase));
            if (alignAttribute != null)
            {
                switch (alignAttribute.Value)
                {
                    case "right":
                        output.align = tgAttAlign.right;
                        break;
                    case "left":
                        output.align = tgAttAlign.left;
                        break;
                    case "center":
                        output.align = tgAttAlign.center;
                        break;
                    case "justify":
                        output.align = tgAttAlign.justify;
                        break;
                }
            }

            var valignAttribute = tdNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "valign", StringComparison.OrdinalIgnoreCase));
            if (valignAttribute != null)
            {
                switch (valignAttribute.Value)
                {
                    case "bottom":
                        output.valign = tgAttValign.bottom;
                        break;
                    case "middle":
                        output.valign = tgAttValign.middle;
                        break;
                    case "top":
                        output.valign = tgAttValign.top;
                        break;
                }
            }

            // colspan and rowspan are copied only when they parse as integers, and then as their
            // original text.
            var colspan = tdNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "colspan", StringComparison.OrdinalIgnoreCase) && int.TryParse(attribute.Value, out int outParameterInt));
            if (colspan != null)
            {
                output.colspan = colspan.Value;
            }

            var rowspan = tdNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "rowspan", StringComparison.OrdinalIgnoreCase) && int.TryParse(attribute.Value, out int outParameterInt));
            if (rowspan != null)
            {
                output.rowspan = rowspan.Value;
            }

            if (tdNode.ChildNodes.Any())
            {
                output.Items = new List<object>();
                foreach (var childNode in tdNode.ChildNodes.HoistTextAdditionsNestedInSpan())
                {
                    switch (childNode.Name)
                    {
                        case "span":
                            output.Items.Add(CreateTgSpan(childNode, out _));
                            break;
                        case "br":
                            output.Items.Add(string.Empty);
                            break;
                        case "p":
                            output.Items.Add(CreateTgPtc(childNode, exportOptions));
                            break;
                        case "table":
                            output.Items.Add(CreateTgTableTc(childNode, exportOptions));
                            break;
                        case "ul":
                            output.Items.Add(CreateTgUlTc(childNode, exportOptions));
                            break;
                        case "ol":
                            output.Items.Add(CreateTgOlTc(childNode, exportOptions));
                            break;
                        case "div" when childNode.IsTextAdditionSegment():
                            output.Items.Add(CreateTgTextComplement(childNode, exportOptions));
                            break;
                        case "div":
                            output.Items.Add(CreateTgDivTc(childNode, exportOptions));
                            break;
                        case "textcomplement":
                            output.Items.Add(CreateTgTextComplement(childNode, exportOptions));
                            break;
                        default:
                            if (string.IsNullOrWhiteSpace(childNode.OuterHtml))
                            {
                                continue;
                            }
                            var spans = ReplaceUnknownElementWithSpanElements(childNode);
                            for (var i = 0; i < spans.Count; i++)
                            {
                                output.Items.Add(spans[i]);
                                if (i != spans.Count - 1)
                                {
                                    output.Items.Add(string.Empty);
                                }
                            }
                            break;
                    }
                }
            }

            return output;
        }

        /// <summary>
        /// A paragraph keeps spans, line breaks, images and text complements; nested paragraphs,
        /// lists, tables and plain divs are flattened to text spans through the default branch.
        /// </summary>
        static tgpTC CreateTgPtc(HtmlNode pNode, GAEBExportOptions exportOptions)
        {
            var output = new tgpTC();

            var classAttribute = pNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (classAttribute != null)
            {
                output.@class = classAttribute.Value;
            }

            var styleAttribute = pNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                output.style = styleAttribute.Value;
            }

            if (pNode.ChildNodes.Any())
            {
                output.Items = new List<object>();
                foreach (var childNode in pNode.ChildNodes.HoistTextAdditionsNestedInSpan())
                {
                    switch (childNode.Name)
                    {
                        case "br":
                            output.Items.Add(string.Empty);
                            break;
                        case "img":
                        case "image":
                            var tgImage = CreateTgImage(childNode);
                            if (tgImage != null)
                            {
                                output.Items.Add(tgImage);
                            }
                            break;
                        case "div" when childNode.IsTextAdditionSegment():
                        case "textcomplement":
                            output.Items.Add(CreateTgTextComplement(childNode, exportOptions));
                            break;
                        case "span":
                            // Images inside the span are added right after it as separate items,
                            // in the same way FillFTextWithItems treats top-level spans.
                            output.Items.Add(CreateTgSpan(childNode, out var images));
                            if (images != null && images.Any())
                            {
                                output.Items.AddRange(images);
                            }
                            break;
                        default:
                            if (string.IsNullOrWhiteSpace(childNode.OuterHtml))
                            {
                                continue;
                            }
                            var spans = ReplaceUnknownElementWithSpanElements(childNode);
                            for (var i = 0; i < spans.Count; i++)
                            {
                                output.Items.Add(spans[i]);
                                if (i != spans.Count - 1)
                                {
                                    output.Items.Add(string.Empty);
                                }
                            }
                            break;
                    }
                }
            }

            return output;
        }

        /// <summary>
        /// Creates the less generic tgSpan element from a HTML Node.
        /// Also fetches any image elements from this element. These get put in an out result
        /// </summary>
        static tgspan CreateTgSpan(HtmlNode spanNode, out List<tgImage> imageNodes)
        {
            var output = new tgspan();

            // Get the style and class attributes, if any
            var classAttribute = spanNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (classAttribute != null)
            {
                output.@class = classAttribute.Value;
            }

            var styleAttribute = spanNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                output.style = styleAttribute.Value;
            }

            // Now get any image child nodes
            var imageChildNodes = spanNode.ChildNodes.Where(cn => cn.Name == "img" || cn.Name == "image").ToList();
            if (imageChildNodes.Any())
            {
                imageNodes = new List<tgImage>();
                foreach (var imageNode in imageChildNodes)
                {
                    var result = CreateTgImage(imageNode);
                    if (result != null)
                    {
                        imageNodes.Add(result);
                    }
                }
            }
            else
            {
                imageNodes = null;
            }

            // InnerText flattens all nested markup. Entities are decoded, e.g. "&amp;" becomes
            // "&", and the serializer later re-escapes them.
            output.Value = HtmlEntity.DeEntitize(spanNode.InnerText);
            return output;
        }

        /// <summary>
        /// Returns null for a null input, and for a blank short text unless an addition type is
        /// set. A blank HTML short text yields an outline with one empty span and leaves ShortText
        /// unused; otherwise the HTML short text is split at text-addition divs.
        /// </summary>
        static tgOutlineText OutlineTextFromShortText(IDescription input, GAEBExportOptions exportOptions)
        {
            if (input == null)
            {
                return null;
            }

            if (string.IsNullOrWhiteSpace(input.ShortText) && input.AdditionType == AdditionType.None)
            {
                return null;
            }

            tgOutlineText output;
            if (string.IsNullOrWhiteSpace(input.HtmlShortText))
            {
                output = new tgOutlineText
                {
                    OutlTxt = new tgOutlTxt
                    {
                        Items = new List<object>
                        {
                            new tgMLText
                            {
                                Items = new List<object>
                                {
                                    // We need to always set a text even if there is none, to satisfy the AVA validator at GAEB
                                    new tgspan()
                                }
                            }
                        }
                    }
                };
            }
            else
            {
                // We need to transform the short text from division-text-div-text-div-text-div-text to
                // text-meta-div-text-meta-div-text-meta-div-text
                output = new tgOutlineText();
                var htmlDocument = new HtmlDocument();
                // The markup of HtmlShortText, not the plain ShortText, decides where additions
                // split the outline.
                htmlDocument.LoadHtml(input.HtmlShortText);
                var currentCollection = new List<HtmlNode>();

                // Top-level nodes are grouped into runs; each text-addition div closes the current
                // run as one tgMLText and is written as a text complement. Example: text A, an
                // addition div, then text B give three items: text A, the complement, text B.
                // Additions nested below the top level are not split out.
                foreach (var node in htmlDocument.DocumentNode.ChildNodes)
                {
                    if (node.Name == "div" && node.HasClass("text-addition"))
                    {
                        if (currentCollection.Any())
                        {
                            output.OutlTxt.Items.Add(GettgMlText(currentCollection));
                            currentCollection.Clear();
                        }

                        var possibleTextAdditionNode = CreateTgTextComplement(node, exportOptions);
                        if (possibleTextAdditionNode != null)
                        {
                            output.OutlTxt.Items.Add(possibleTextAdditionNode);
                        }
                    }
                    else
                    {
                        currentCollection.Add(node);
                    }
                }

                // The run after the last addition is written here; without this step trailing text
                // would be lost.
                if (currentCollection.Any())
                {
                    output.OutlTxt.Items.Add(GettgMlText(currentCollection));
                }
            }

            // Only the buyer flag is written on the outline text; a bidder addition sets no flag
            // here.
            if (input.AdditionType == AdditionType.ByBuyer)
            {
                output.OutlTSA = tgYesNo.Yes;
            }

            return output;
        }
    }
}
