/*
 * Converts a description's HTML short and long texts into object trees of the GAEB 3.3 schema
 * classes, ready for XML serialization. The public extension methods parse HTML with
 * HtmlAgilityPack and pass the nodes to private builders, one per element kind, which recurse into
 * child nodes and copy over the class, style and layout attributes that are allowed. Text-addition
 * markup becomes tgTextComplement objects. The buyer and bidder flags found while walking the long
 * text return through out parameters and set the ComplTSA and ComplTSB flags of the result.
 * Elements the schema has no slot for are flattened into plain-text spans separated by line
 * breaks. Get clears a position's bidder comment on the input itself, so the comment has to be
 * read before Get runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_Commerce;
using Dravitia.AVA.Converter.Utilities;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Utilities;
using Dravitia.AVA.Utilities.HtmlTexts;
using Dravitia.AVA.Utilities.HtmlTextAdditions;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using Dravitia.TextConverter.Html;
using HtmlAgilityPack;
using tgdivTC = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgdivTC;
using tgliTC = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgliTC;
using tgolTC = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgolTC;
using tgtable = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgtable;
using tgtableTC = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgtableTC;
using tgtdTC = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgtdTC;
using tgth = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgth;
using tgtrTC = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgtrTC;
using tgul = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgul;
using tgulTC = Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgulTC;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
{
    /// <summary>
    /// Holds no state of its own. The only objects changed are the description passed to Get and
    /// HtmlDocuments parsed inside these methods, which lose whitespace text nodes and may get
    /// placeholder content in empty text-addition bodies.
    /// </summary>
    internal static class GetDescription
    {
        /// <summary>
        /// Returns a one-element list holding the bidder comment as a tgMLText, or null when the
        /// input is null or its long text carries no bidder comment. Call it before Get, because
        /// Get passes null to SetBidderComment on the same input.
        /// </summary>
        public static List<tgMLText> GetBidderCommentFromDescriptionOrNull(this IDescription input)
        {
            // With a null input, the ?. operator yields null, ?? turns that into false, and the
            // method returns null instead of throwing.
            if (!(input?.HasBidderCommentInHtmlLongText ?? false))
            {
                return null;
            }
            // The comment HTML is parsed as its own document, and the document root is converted,
            // so every top-level node of the comment becomes an item of the one tgMLText.
            var htmlBidderComment = HtmlBidderCommentUtility.GetBidderComment(input);
            var htmlDoc = new HtmlDocument();
            htmlDoc.LoadHtml(htmlBidderComment);
            return new List<tgMLText>() { GettgMlText(htmlDoc.DocumentNode) };
        }

        /// <summary>
        /// Returns null, a bare tgOutlineText when there is only short text, or a tgCompleteText
        /// with outline text, detail text and text-addition flags. The object return type allows
        /// these different result types. A null exportOptions is accepted, and the option checks
        /// below then count as off.
        /// </summary>
        public static object Get(this IDescription input, GAEBExportOptions exportOptions = null)
        {
            // All four conditions must hold to return null. This check is written with ?. so that
            // it also covers a null input. Any text, or an addition type of ByBidder or ByBuyer,
            // goes on to the conversion.
            if (string.IsNullOrWhiteSpace(input?.ShortText)
                && string.IsNullOrWhiteSpace(input?.HtmlLongText)
                && input?.AdditionType != Contents.ServiceSpecificationContents.AdditionType.ByBidder
                && input?.AdditionType != Contents.ServiceSpecificationContents.AdditionType.ByBuyer)
            {
                return null;
            }

            // The long-text path is taken only when there is long text or the addition type is
            // ByBidder. Example: a ByBuyer description with an empty long text returns just the
            // outline text, while a ByBidder one with an empty long text still gets a
            // tgCompleteText with ComplTSB set to Yes.
            if (string.IsNullOrWhiteSpace(input.HtmlLongText)
                && input.AdditionType != Contents.ServiceSpecificationContents.AdditionType.ByBidder)
            {
                return OutlineTextFromShortText(input, exportOptions);
            }

            // Only positions are handled here. Passing null to SetBidderComment changes the
            // caller's description before BoQTextFromLongText reads HtmlLongText below, so the
            // long text that is converted has had this call applied.
            if (input is Contents.ServiceSpecificationContents.Position
                && input.HasBidderCommentInHtmlLongText)
            {
                HtmlBidderCommentUtility.SetBidderComment(input, null);
            }

            // The flags combine what the long text holds with the addition type. Example: a long
            // text containing a div with the class text-addition-buyer sets ComplTSA to Yes even
            // when AdditionType is None. AdditionType ByBidder sets ComplTSB to Yes even when no
            // bidder div is found.
            var result = new tgCompleteText
            {
                OutlineText = OutlineTextFromShortText(input, exportOptions),
                DetailTxt = BoQTextFromLongText(input, out var hasBuyerTextAddition, out bool hasBidderTextAddition, exportOptions),
                ComplTSA = hasBuyerTextAddition || input.AdditionType == Contents.ServiceSpecificationContents.AdditionType.ByBuyer
                    ? tgYesNo.Yes
                    : tgYesNo.No,
                ComplTSB = hasBidderTextAddition || input.AdditionType == Contents.ServiceSpecificationContents.AdditionType.ByBidder
                    ? tgYesNo.Yes
                    : tgYesNo.No
            };
            // Omit this if there's no content
            if (!result.ShouldSerializeOutlineText()
                && !result.ShouldSerializeDetailTxt()
                && input.AdditionType == Contents.ServiceSpecificationContents.AdditionType.None)
            {
                // Descriptions that carry an addition type are still returned here when they have
                // no text, because the Yes flags alone are meaningful output.
                return null;
            }

            // The optional conversion to the offer representation runs last, on the complete
            // result, so it sees the final flags and texts.
            if (exportOptions?.GaebxmlV32Options.TransformLongTextsToOfferRepresentation == true)
            {
                result = result.TransformToOfferRepresentation();
            }

            return result;
        }

        /// <summary>
        /// Builds a text addition from any text element. The short text becomes OutlineAddText and
        /// the long text becomes DetailAddText. Returns null when both texts are blank, and leaves
        /// a part unset when its text is blank.
        /// </summary>
        public static tgAddText GetAddText(this ITextElement input)
        {
            if (string.IsNullOrWhiteSpace(input?.ShortText)
                && string.IsNullOrWhiteSpace(input?.HtmlLongText))
            {
                return null;
            }
            var addText = new tgAddText();
            // Outline Text Addition
            if (!string.IsNullOrWhiteSpace(input.ShortText))
            {
                // A description already holds an HTML short text and uses it as it is. Other text
                // elements have only plain text, which is first wrapped into HTML so the same node
                // converter can be used.
                var description = input as IDescription;
                var html = description != null
                    ? description.HtmlShortText
                    : TextToHtml.TransformPlaintextToHtml(input.ShortText);
                var htmlDoc = new HtmlDocument();
                htmlDoc.LoadHtml(html);
                addText.OutlineAddText = GettgMlText(htmlDoc.DocumentNode);
            }

            // Detail Text Addition
            if (!string.IsNullOrWhiteSpace(input.HtmlLongText))
            {
                // The detail text goes through the commerce-namespace GetFText, which produces a
                // plain free text rather than the text-complement variant built by
                // FillFTextWithItems.
                addText.DetailAddText = GetFText.Get(new[] { input.HtmlLongText });
            }

            return addText;
        }

        /// <summary>
        /// Turns plain text into a tgMLText by wrapping it as HTML and converting the document
        /// root. A null, empty or whitespace-only text gives null rather than an empty element.
        /// </summary>
        public static tgMLText GetMLText(this string text)
        {
            if (!string.IsNullOrWhiteSpace(text))
            {
                var html = TextToHtml.TransformPlaintextToHtml(text);
                var htmlDoc = new HtmlDocument();
                htmlDoc.LoadHtml(html);
                return GettgMlText(htmlDoc.DocumentNode);
            }

            return null;
        }

        /// <summary>
        /// Returns a tgStLNo when a standard reference string is present. Otherwise it returns a
        /// tgSTLBBau when an STLB reference object is present, and null when neither is present.
        /// The return type is object because the two results have no common schema type here.
        /// </summary>
        public static object GetStandardReference(this IDescription avaDescription)
        {
            if (avaDescription.StandardizedDescription == null)
            {
                return null;
            }

            var standardizedDescription = avaDescription.StandardizedDescription;
            // A non-blank StandardReference takes precedence, and any STLBReference on the same
            // description is then ignored.
            if (!string.IsNullOrWhiteSpace(standardizedDescription.StandardReference))
            {
                var stleno = new tgStLNo
                {
                    Value = standardizedDescription.StandardReference
                };
                // Reference types outside these three cases leave Type at its default value, while
                // Value is still set.
                switch (standardizedDescription.StandardReferenceType)
                {
                    case Contents.StandardReferenceType.StLB:
                        stleno.Type = tgStLNoType.StLB;
                        break;

                    case Contents.StandardReferenceType.StLK:
                        stleno.Type = tgStLNoType.StLK;
                        break;

                    case Contents.StandardReferenceType.STLBBauZ:
                        stleno.Type = tgStLNoType.STLBBauZ;
                        break;
                }
                return stleno;
            }

            // Each catalogue field is copied only when it is non-blank or has a value, so empty
            // strings never produce empty XML elements. The catalogue object itself is always
            // attached, even if all of its fields stay unset.
            if (standardizedDescription.STLBReference != null)
            {
                var stlbBau = new tgSTLBBau();
                var stlbCtlg = new tgSTLBBauCtlg();
                stlbBau.STLBBauCtlg = stlbCtlg;
                if (!string.IsNullOrWhiteSpace(standardizedDescription.STLBReference.Group))
                {
                    stlbCtlg.Group = standardizedDescription.STLBReference.Group;
                }

                if (standardizedDescription.STLBReference.VersionDate.HasValue)
                {
                    // The format string keeps only the year and the month as a four-digit year, a
                    // hyphen and a two-digit month. The day and time are dropped.
                    stlbCtlg.VersDate = $"{standardizedDescription.STLBReference.VersionDate:yyyy-MM}";
                }

                if (!string.IsNullOrWhiteSpace(standardizedDescription.STLBReference.CostGroup))
                {
                    stlbCtlg.CostGrp = standardizedDescription.STLBReference.CostGroup;
                }

                if (!string.IsNullOrWhiteSpace(standardizedDescription.STLBReference.CatalogueName))
                {
                    stlbCtlg.CtlgName = standardizedDescription.STLBReference.CatalogueName;
                }

                if (!string.IsNullOrWhiteSpace(standardizedDescription.STLBReference.ServiceArea))
                {
                    stlbCtlg.WCtg = standardizedDescription.STLBReference.ServiceArea;
                }

                // Keys is enumerated directly, so the reference must provide a non-null
                // collection. With no keys, STLBBauID stays unset.
                if (standardizedDescription.STLBReference.Keys.Any())
                {
                    // Each key becomes one tgSTLBBauID. The identifier is always written through
                    // string interpolation, while the index and the kind identifier are written
                    // only when their nullable values are present, each again as text.
                    stlbBau.STLBBauID = standardizedDescription.STLBReference.Keys.Select(key =>
                    {
                        var stlbId = new tgSTLBBauID
                        {
                            ArtChrIdent = $"{key.ArtIdentifier}"
                        };
                        if (key.ArtIndex.HasValue)
                        {
                            stlbId.ArtChIdx = $"{key.ArtIndex}";
                        }

                        if (key.KindIdentifier.HasValue)
                        {
                            stlbId.ChVIdent = $"{key.KindIdentifier}";
                        }

                        return stlbId;
                    }).ToList();
                }
                return stlbBau;
            }

            return null;
        }

        /// <summary>
        /// Wraps the converted long text in a tgBoQText as its single item. Returns null when the
        /// long text is blank or yields no items. The out flags report whether buyer or bidder
        /// text-addition divs appear anywhere in the long text.
        /// </summary>
        private static tgBoQText BoQTextFromLongText(
            IDescription input,
            out bool hasBuyerTextAddition,
            out bool hasBidderTextAddition,
            GAEBExportOptions exportOptions)
        {
            // Out parameters must be assigned on every path, including the early null return
            // below. Both flags therefore start as false.
            hasBuyerTextAddition = false;
            hasBidderTextAddition = false;
            if (string.IsNullOrWhiteSpace(input?.HtmlLongText))
            {
                return null;
            }
            var boqText = new tgBoQText { Items = new List<object>() };
            var fText = GetFTextFromHtmlText(input.HtmlLongText, out hasBuyerTextAddition, out hasBidderTextAddition, exportOptions);
            // GetFTextFromHtmlText returns null for an empty conversion, so the ?. operator covers
            // both that case and an item array that is null or empty.
            if (fText?.Items == null || fText.Items.Length == 0)
            {
                return null;
            }
            boqText.Items.Add(fText);
            return boqText;
        }

        /// <summary>
        /// Runs a single HTML fragment through FillFTextWithItems and returns null instead of an
        /// element with no items.
        /// </summary>
        private static tgFTextTC GetFTextFromHtmlText(
            string htmlInput,
            out bool hasBuyerTextAddition,
            out bool hasBidderTextAddition,
            GAEBExportOptions exportOptions)
        {
            var fTextTc = new tgFTextTC();
            FillFTextWithItems(fTextTc, new List<string> { htmlInput }, out hasBuyerTextAddition, out hasBidderTextAddition, exportOptions);
            if (fTextTc.Items.Length == 0)
            {
                return null;
            }
            return fTextTc;
        }

        /// <summary>
        /// Converts HTML fragments, in order, into one text-complement-capable free text; the
        /// commerce GetFText builds its plain free text from this.
        /// </summary>
        internal static tgFTextTC GetFTextTcFromHtmlTexts(IEnumerable<string> htmlContents, GAEBExportOptions exportOptions = null)
        {
            var fTextTc = new tgFTextTC();
            // Both flags are discarded here. Default options are created when none are given, so
            // the builders further down receive a non-null options object on this path.
            FillFTextWithItems(fTextTc, htmlContents, out _, out _, exportOptions ?? new GAEBExportOptions());
            return fTextTc;
        }

        /// <summary>
        /// Converts each HTML fragment in order and appends all top-level nodes to one free text.
        /// Every item added to itemList gets a matching entry in itemListItemElements, which tells
        /// the serializer which XML element name to use for that item. The two lists must stay the
        /// same length and in the same order.
        /// </summary>
        private static void FillFTextWithItems(
            tgFTextTC fTextTc,
            IEnumerable<string> htmlContents,
            out bool hasBuyerTextAddition,
            out bool hasBidderTextAddition,
            GAEBExportOptions exportOptions)
        {
            hasBuyerTextAddition = false;
            hasBidderTextAddition = false;
            // Line breaks and page breaks have no content, so they are stored as string.Empty
            // items. Only their entry in the element-name list tells them apart.
            var itemList = new List<object>();
            var itemListItemElements = new List<ItemsChoiceType2>();
            foreach (var htmlContent in htmlContents)
            {
                var htmlDoc = new HtmlDocument();
                htmlDoc.LoadHtml(htmlContent);
                // Whitespace-only text nodes are removed unless their parent is a span. Example:
                // in <p> <span>a b</span> </p> the two spaces directly inside the p are removed,
                // while the span text "a b" is kept. Without this step, those stray nodes would
                // reach the default branches and be handled as unknown content.
                var unwantedWhiteSpaceNodes = htmlDoc.DocumentNode.Descendants()
                    .Where(node => node.NodeType == HtmlNodeType.Text
                                   && node.ParentNode?.Name != "span"
                                   && string.IsNullOrWhiteSpace(node.InnerText))
                    .ToList();
                foreach (var unwantedWhiteSpaceNode in unwantedWhiteSpaceNodes)
                {
                    unwantedWhiteSpaceNode.Remove();
                }

                // The flags are sticky across fragments: once one fragment is found to contain an
                // addition, later fragments do not reset the flag. Descendants() searches the
                // whole tree, so additions nested deep inside tables or lists also count.
                if (!hasBuyerTextAddition)
                {
                    hasBuyerTextAddition = htmlDoc.DocumentNode.Descendants().Any(d => d.Name == "div" && d.HasClass("text-addition-buyer"));
                }

                if (!hasBidderTextAddition)
                {
                    hasBidderTextAddition = htmlDoc.DocumentNode.Descendants().Any(d => d.Name == "div" && d.HasClass("text-addition-bidder"));
                }

                // Only the document's direct children are handled here. Nested content is handled
                // by the recursive builders each case calls.
                var htmlNodes = htmlDoc.DocumentNode.ChildNodes.HoistTextAdditionsNestedInSpan();
                foreach (var htmlNode in htmlNodes)
                {
                    switch (htmlNode.Name)
                    {
                        // Images inside a span are not kept within the span element. They are
                        // added as separate Image items right after it, each with its own
                        // element-name entry.
                        case "span":
                            itemList.Add(CreateTgSpan(htmlNode, out var imageNodes));
                            itemListItemElements.Add(ItemsChoiceType2.span);
                            if (imageNodes != null && imageNodes.Any())
                            {
                                foreach (var imageNode in imageNodes)
                                {
                                    itemList.Add(imageNode);
                                    itemListItemElements.Add(ItemsChoiceType2.Image);
                                }
                            }
                            break;
                        case "br":
                            itemList.Add(string.Empty);
                            itemListItemElements.Add(ItemsChoiceType2.br);
                            break;
                        case "p":
                            itemList.Add(CreateTgPtc(htmlNode, exportOptions));
                            itemListItemElements.Add(ItemsChoiceType2.p);
                            break;
                        case "table":
                            itemList.Add(CreateTgTableTc(htmlNode, exportOptions));
                            itemListItemElements.Add(ItemsChoiceType2.table);
                            break;
                        case "ul":
                            itemList.Add(CreateTgUlTc(htmlNode, exportOptions));
                            itemListItemElements.Add(ItemsChoiceType2.ul);
                            break;
                        case "ol":
                            itemList.Add(CreateTgOlTc(htmlNode, exportOptions));
                            itemListItemElements.Add(ItemsChoiceType2.ol);
                            break;
                        // A div is either a text-addition segment, which becomes a text
                        // complement, or an ordinary container, which becomes a tgdivTC.
                        case "div":
                            if (htmlNode.IsTextAdditionSegment())
                            {
                                itemList.Add(CreateTgTextComplement(htmlNode, exportOptions));
                                itemListItemElements.Add(ItemsChoiceType2.TextComplement);
                            }
                            else
                            {
                                itemList.Add(CreateTgDivTc(htmlNode, exportOptions));
                                itemListItemElements.Add(ItemsChoiceType2.div);
                            }
                            break;
                        // A missing or unsupported image source makes CreateTgImage return null.
                        // The continue skips both lists, so they stay aligned.
                        case "image":
                        case "img":
                            var tgImage = CreateTgImage(htmlNode);
                            if (tgImage == null)
                            {
                                continue;
                            }
                            itemList.Add(tgImage);
                            itemListItemElements.Add(ItemsChoiceType2.Image);
                            break;
                        // A "page" node becomes an empty page item, handled like a line break but
                        // under the page element name.
                        case "page":
                            itemList.Add(string.Empty);
                            itemListItemElements.Add(ItemsChoiceType2.page);
                            break;
                        case "textcomplement":
                            itemList.Add(CreateTgTextComplement(htmlNode, exportOptions));
                            itemListItemElements.Add(ItemsChoiceType2.TextComplement);
                            break;
                        default:
                            // Unknown/unsupported by the GAEB schema
                            if (string.IsNullOrWhiteSpace(htmlNode.OuterHtml))
                            {
                                continue;
                            }
                            // The unknown element's text is split into lines, with a br between
                            // consecutive spans and none after the last. Example: three lines give
                            // the items span, br, span, br, span. A whitespace-only conversion
                            // gives no spans, so nothing is added.
                            var spans = ReplaceUnknownElementWithSpanElements(htmlNode);
                            for (int i = 0; i < spans.Count; i++)
                            {
                                itemList.Add(spans[i]);
                                itemListItemElements.Add(ItemsChoiceType2.span);
                                if (i != spans.Count - 1)
                                {
                                    itemList.Add(string.Empty);
                                    itemListItemElements.Add(ItemsChoiceType2.br);
                                }
                            }
                            break;
                    }
                }
            }
            // Both arrays are assigned together at the end, which keeps Items and ItemsElementName
            // the same length.
            fTextTc.Items = itemList.ToArray();
            fTextTc.ItemsElementName = itemListItemElements.ToArray();
        }

        /// <summary>
        /// Converts an img or image node into a base64 tgImage. Only src values that are data URIs
        /// with a gif, png, jpg or jpeg base64 prefix are accepted. Any other source, or a missing
        /// src, returns null, and callers skip the node.
        /// </summary>
        private static tgImage CreateTgImage(HtmlNode imageNode)
        {
            var result = new tgImage
            {
                Encoding = tgImageEncoding.base64
            };

            // Source is required,
            // Type is implicitly set from that source
            var srcAttribute = imageNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "src", StringComparison.OrdinalIgnoreCase));
            // Attribute names are matched without regard to case, so SRC and src are treated the
            // same.
            if (srcAttribute == null)
            {
                return null;
            }

            // The prefixes are also compared without regard to case. A src of
            // "data:image/PNG;base64,XYZ" counts as png.
            var isJpg = srcAttribute.Value?.StartsWith("data:image/jpg;base64,", StringComparison.OrdinalIgnoreCase) ?? false;
            var isJpeg = srcAttribute.Value?.StartsWith("data:image/jpeg;base64,", StringComparison.OrdinalIgnoreCase) ?? false;
            var isPng = srcAttribute.Value?.StartsWith("data:image/png;base64,", StringComparison.OrdinalIgnoreCase) ?? false;

            string base64;
            // The prefix is cut off by its length, so Value holds only the base64 payload.
            // Example: "data:image/gif;base64,XYZ" gives "XYZ" with Type imagegif.
            if (srcAttribute.Value?.StartsWith("data:image/gif;base64,", StringComparison.OrdinalIgnoreCase) ?? false)
            {
                base64 = srcAttribute.Value.Substring("data:image/gif;base64,".Length);
                result.Type = tgImageType.imagegif;
            }
            else if (isPng)
            {
                base64 = srcAttribute.Value.Substring("data:image/png;base64,".Length);
                result.Type = tgImageType.imagepng;
            }
            else if (isJpg || isJpeg)
            {
                // Both the jpg and jpeg spellings map to the single jpeg image type, and the
                // prefix that actually matched decides how many characters are cut off.
                result.Type = tgImageType.imagejpeg;
                base64 = isJpg
                    ? srcAttribute.Value.Substring("data:image/jpg;base64,".Length)
                    : srcAttribute.Value.Substring("data:image/jpeg;base64,".Length);
            }
            else
            {
                // Unknown schema
                return null;
            }

            // The payload is stored as it is, without checking it as base64.
            result.Value = base64;
            // Only a border that parses as an integer is copied, as its original string. A value
            // such as "thin" is dropped.
            var borderAttribute = imageNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "border", StringComparison.OrdinalIgnoreCase)
                && int.TryParse(attribute.Value, out var _));
            if (borderAttribute != null)
            {
                result.border = borderAttribute.Value;
            }

            var alignAttribute = imageNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "align", StringComparison.OrdinalIgnoreCase));
            if (alignAttribute != null)
            {
                // Align values are compared with case, and only these four lowercase words are
                // mapped. "Right" or "top" leave align unset.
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

            // Hspace, Name, vspace and width are copied as raw strings, without checking their
            // values.
            var hspaceAttribute = imageNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "hspace", StringComparison.OrdinalIgnoreCase));
            if (hspaceAttribute != null)
            {
                result.hspace = hspaceAttribute.Value;
            }

            var nameAttribute = imageNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "Name", StringComparison.OrdinalIgnoreCase));
            if (nameAttribute != null)
            {
                result.Name = nameAttribute.Value;
            }

            var vspaceAttribute = imageNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "vspace", StringComparison.OrdinalIgnoreCase));
            if (vspaceAttribute != null)
            {
                result.vspace = vspaceAttribute.Value;
            }

            var widthAttribute = imageNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "width", StringComparison.OrdinalIgnoreCase));
            if (widthAttribute != null)
            {
                result.width = widthAttribute.Value;
            }

            return result;
        }

        /// <summary>
        /// Builds a paragraph for multi-line text, which accepts only spans and line breaks. Other
        /// children, including nested paragraphs, are reduced to plain-text spans.
        /// </summary>
        private static tgpMLText CreateTgpMLText(HtmlNode textNode)
        {
            var tgpMLText = new tgpMLText();
            var styleAttribute = textNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                tgpMLText.style = styleAttribute.Value;
            }

            var classAttribute = textNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (classAttribute != null)
            {
                tgpMLText.@class = classAttribute.Value;
            }

            // Items stays null for an empty paragraph rather than becoming an empty list.
            if (textNode.ChildNodes.Any())
            {
                tgpMLText.Items = new List<object>();
                foreach (var childNode in textNode.ChildNodes)
                {
                    switch (childNode.Name)
                    {
                        case "span":
                            // Any images inside the span are discarded here, because this element
                            // type has no image slot.
                            tgpMLText.Items.Add(CreateTgSpan(childNode, out var _));
                            break;

                        case "br":
                            tgpMLText.Items.Add(string.Empty);
                            break;

                        default:
                            // Unknown/unsupported by the GAEB schema
                            if (string.IsNullOrWhiteSpace(childNode.OuterHtml))
                            {
                                continue;
                            }
                            // Same flattening as in FillFTextWithItems, except that the line
                            // breaks are plain empty-string items, because this element needs no
                            // element-name list.
                            var spans = ReplaceUnknownElementWithSpanElements(childNode);
                            for (int i = 0; i < spans.Count; i++)
                            {
                                tgpMLText.Items.Add(spans[i]);
                                if (i != spans.Count - 1)
                                {
                                    tgpMLText.Items.Add(string.Empty);
                                }
                            }
                            break;
                    }
                }
            }

            return tgpMLText;
        }

        /// <summary>
        /// Converts a sequence of sibling nodes into one tgMLText whose Items list is always
        /// created. Spans, line breaks, paragraphs and divs map directly, and anything else is
        /// flattened to text.
        /// </summary>
        private static tgMLText GettgMlText(IList<HtmlNode> textNodes)
        {
            var mlText = new tgMLText { Items = new List<object>() };
            foreach (var textNode in textNodes)
            {
                switch (textNode.Name)
                {
                    case "span":
                        mlText.Items.Add(CreateTgSpan(textNode, out var _));
                        break;

                    case "br":
                        mlText.Items.Add(string.Empty);
                        break;

                    // Paragraphs and divs use the plain builders without text complements, so text
                    // additions nested in a short-text run become ordinary content.
                    case "p":
                        mlText.Items.Add(CreateTgpMLText(textNode));
                        break;

                    case "div":
                        mlText.Items.Add(CreateTgdiv(textNode));
                        break;

                    default:
                        // Unknown/unsupported by the GAEB schema
                        if (string.IsNullOrWhiteSpace(textNode.OuterHtml))
                        {
                            continue;
                        }
                        var spans = ReplaceUnknownElementWithSpanElements(textNode);
                        for (int i = 0; i < spans.Count; i++)
                        {
                            mlText.Items.Add(spans[i]);
                            if (i != spans.Count - 1)
                            {
                                mlText.Items.Add(string.Empty);
                            }
                        }
                        break;
                }
            }
            return mlText;
        }

        /// <summary>
        /// Converts a container node's children and copies the container's own style and textWidth
        /// attributes onto the result. A node without children gives an empty tgMLText whose Items
        /// is left unset.
        /// </summary>
        private static tgMLText GettgMlText(HtmlNode textNode)
        {
            var mlText = textNode.ChildNodes.Any()
                ? GettgMlText(textNode.ChildNodes)
                : new tgMLText();
            var styleAttribute = textNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                mlText.style = styleAttribute.Value;
            }

            var textWidthAttribute = textNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "textWidth", StringComparison.OrdinalIgnoreCase));
            if (textWidthAttribute != null)
            {
                mlText.textWidth = textWidthAttribute.Value;
            }

            return mlText;
        }

        /// <summary>
        /// Builds a text complement from a text-addition node. It reads the id, the kind
        /// identifier, an optional integer or decimal value, the kind, the label, and the caption,
        /// body and tail sub-divs. The node is changed when its body is empty.
        /// </summary>
        private static tgTextComplement CreateTgTextComplement(HtmlNode textAdditionNode, GAEBExportOptions exportOptions)
        {
            var tgTextComplement = new tgTextComplement();
            var textAdditionId = textAdditionNode.Attributes["id"]?.Value;
            // Only an id that parses as a GUID is kept, and it is normalized through
            // Guid.ToString(), which gives the lowercase, hyphenated, brace-free form. Any other
            // id leaves ID unset.
            if (textAdditionId != null && Guid.TryParse(textAdditionId, out var textAdditionGuid))
            {
                tgTextComplement.ID = textAdditionGuid.ToString();
            }

            var kindIdentifier = textAdditionNode.Attributes["kind-identifier"]?.Value;
            if (kindIdentifier != null)
            {
                tgTextComplement.ArtChrIdent = kindIdentifier;
            }

            // An integer value takes precedence. The decimal attribute is read only when no valid
            // integer value is present.
            var integerValue = textAdditionNode.Attributes["standard-reference-integer"]?.Value;
            if (integerValue != null && TextAdditionStandardsReferenceValuesValidator.IsValidIntegerValue(integerValue))
            {
                tgTextComplement.Item = new tgComplBodyInt
                {
                    Value = integerValue
                };
            }
            else
            {
                var decimalValue = textAdditionNode.Attributes["standard-reference-decimal"]?.Value;
                // A comma is replaced by a point before parsing with the invariant culture.
                // Example: "12,5" becomes "12.5" and parses to 12.5.
                if (decimalValue != null && decimal.TryParse(decimalValue.Replace(",", "."), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var outDecimal))
                {
                    tgTextComplement.Item = new tgComplBodyDec
                    {
                        Value = outDecimal
                    };
                }
            }

            // Owner is chosen only for the buyer class. Every other addition, including one with
            // neither class, is marked as Bidder.
            if (textAdditionNode.HasClass("text-addition-buyer"))
            {
                tgTextComplement.Kind = tgAttKind.Owner;
            }
            else
            {
                tgTextComplement.Kind = tgAttKind.Bidder;
            }

            var textAdditionLabel = textAdditionNode.Attributes["text-addition-label"]?.Value;
            if (!string.IsNullOrWhiteSpace(textAdditionLabel))
            {
                tgTextComplement.MarkLbl = textAdditionLabel;
            }

            // The first matching div anywhere below the node is used, so the caption does not have
            // to be a direct child.
            var captionNode = textAdditionNode.Descendants().FirstOrDefault(d => d.Name == "div" && d.HasClass("text-addition-caption"));
            if (captionNode != null)
            {
                tgTextComplement.ComplCaption = GettgMlText(captionNode);
            }

            // An empty body is filled with a span holding one space before conversion. That
            // changes the parsed HTML node, and the space then reaches the output as the span's
            // text.
            var bodyNode = textAdditionNode.Descendants().FirstOrDefault(d => d.Name == "div" && d.HasClass("text-addition-body"));
            if (bodyNode != null)
            {
                if (bodyNode.InnerLength == 0)
                {
                    // Always need at least one content node within the body,
                    // else the GAEB document is invalid
                    bodyNode.InnerHtml = "<span> </span>";
                }
                tgTextComplement.ComplBody = GettgMlText(bodyNode);
            }
            else if (exportOptions?.GaebxmlV32Options?.ForceIncludeEmptyTextAdditions == true)
            {
                // When there is no body div and the option is on, a body with a single-space span
                // is created so that the addition still appears in the output.
                tgTextComplement.ComplBody = new tgMLText
                {
                    Items = new List<object> { new tgspan { Value = " " } }
                };
            }

            // The tail is optional and is converted like the caption.
            var tailNode = textAdditionNode.Descendants().FirstOrDefault(d => d.Name == "div" && d.HasClass("text-addition-tail"));
            if (tailNode != null)
            {
                tgTextComplement.ComplTail = GettgMlText(tailNode);
            }

            return tgTextComplement;
        }

        /// <summary>
        /// Builds a plain div for multi-line text. Only spans and line breaks map directly, and all
        /// other children, paragraphs included, become text spans.
        /// </summary>
        private static tgdiv CreateTgdiv(HtmlNode divNode)
        {
            var result = new tgdiv();
            var classAttribute = divNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (classAttribute != null)
            {
                result.@class = classAttribute.Value;
            }

            var styleAttribute = divNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                result.style = styleAttribute.Value;
            }

            if (divNode.HasChildNodes)
            {
                result.Items = new List<object>();
                foreach (var childNode in divNode.ChildNodes)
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
                            // Unknown/unsupported by the GAEB schema
                            if (string.IsNullOrWhiteSpace(childNode.OuterHtml))
                            {
                                continue;
                            }
                            var spans = ReplaceUnknownElementWithSpanElements(childNode);
                            for (int i = 0; i < spans.Count; i++)
                            {
                                result.Items.Add(spans[i]);
                                if (i != spans.Count - 1)
                                {
                                    result.Items.Add(string.Empty);
                                }
                            }
                            break;
                    }

                    // A paragraph inside a div has first been flattened to spans by the default
                    // branch, and this extra empty item adds a line break after it. Example:
                    // <div><p>a</p><span>b</span></div> becomes span "a", br, span "b".
                    if (childNode.Name == "p")
                    {
                        result.Items.Add(string.Empty);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same as CreateTgdiv, but for the text-complement variant of the schema. Text-addition
        /// children hoisted out of spans become text complements in place.
        /// </summary>
        private static tgdivTC CreateTgDivTc(HtmlNode divNode, GAEBExportOptions exportOptions)
        {
            var result = new tgdivTC();
            var classAttribute = divNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (classAttribute != null)
            {
                result.@class = classAttribute.Value;
            }

            var styleAttribute = divNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                result.style = styleAttribute.Value;
            }

            if (divNode.HasChildNodes)
            {
                result.Items = new List<object>();
                var hoistedChildNodes = divNode.ChildNodes.HoistTextAdditionsNestedInSpan();
                foreach (var childNode in hoistedChildNodes)
                {
                    switch (childNode.Name)
                    {
                        case "span":
                            result.Items.Add(CreateTgSpan(childNode, out var _));
                            break;

                        case "br":
                            result.Items.Add(string.Empty);
                            break;

                        // A div counts here only when it is a text-addition segment. Other divs
                        // fall through to the default branch and are flattened to text.
                        case "div" when childNode.IsTextAdditionSegment():
                        case "textcomplement":
                            result.Items.Add(CreateTgTextComplement(childNode, exportOptions));
                            break;

                        default:
                            // Unknown/unsupported by the GAEB schema
                            if (string.IsNullOrWhiteSpace(childNode.OuterHtml))
                            {
                                continue;
                            }
                            var spans = ReplaceUnknownElementWithSpanElements(childNode);
                            for (int i = 0; i < spans.Count; i++)
                            {
                                result.Items.Add(spans[i]);
                                if (i != spans.Count - 1)
                                {
                                    result.Items.Add(string.Empty);
                                }
                            }
                            break;
                    }

                    if (childNode.Name == "p")
                    {
                        result.Items.Add(string.Empty);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Ordered list: the class, style and start attributes are copied as raw strings. Only
        /// direct li children become items, and any other direct child, such as stray text, is
        /// dropped.
        /// </summary>
        private static tgolTC CreateTgOlTc(HtmlNode olNode, GAEBExportOptions exportOptions)
        {
            var result = new tgolTC();
            var classAttribute = olNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (classAttribute != null)
            {
                result.@class = classAttribute.Value;
            }

            var styleAttribute = olNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                result.style = styleAttribute.Value;
            }

            var startAttribute = olNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "start", StringComparison.OrdinalIgnoreCase));
            if (startAttribute != null)
            {
                result.start = startAttribute.Value;
            }

            result.li = olNode.ChildNodes.Where(node => node.Name == "li").Select(x => CreateTgLiTc(x, exportOptions)).ToList();

            return result;
        }

        /// <summary>
        /// Unordered list, built like CreateTgOlTc but without a start attribute.
        /// </summary>
        private static tgulTC CreateTgUlTc(HtmlNode ulNode, GAEBExportOptions exportOptions)
        {
            var result = new tgulTC();
            var classAttribute = ulNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (classAttribute != null)
            {
                result.@class = classAttribute.Value;
            }

            var styleAttribute = ulNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                result.style = styleAttribute.Value;
            }

            result.li = ulNode.ChildNodes.Where(node => node.Name == "li").Select(x => CreateTgLiTc(x, exportOptions)).ToList();
            return result;
        }

        /// <summary>
        /// Builds a list item that can hold paragraphs, nested lists, divs and text complements.
        /// Nested lists recurse through CreateTgUlTc and CreateTgOlTc, so list depth is bounded
        /// only by the input HTML.
        /// </summary>
        private static tgliTC CreateTgLiTc(HtmlNode liNode, GAEBExportOptions exportOptions)
        {
            var result = new tgliTC();
            var classAttribute = liNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (classAttribute != null)
            {
                result.@class = classAttribute.Value;
            }

            var styleAttribute = liNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                result.style = styleAttribute.Value;
            }

            if (liNode.ChildNodes.Any())
            {
                result.Items = new List<object>();
                // Text additions wrapped in spans are hoisted first, so they reach the div and
                // textcomplement cases instead of being flattened as span text.
                var hoistedChildNodes = liNode.ChildNodes.HoistTextAdditionsNestedInSpan();
                foreach (var childNode in hoistedChildNodes)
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
                            result.Items.Add(CreateTgPtc(childNode, exportOptions));
                            break;

                        case "ul":
                            result.Items.Add(CreateTgUlTc(childNode, exportOptions));
                            break;

                        case "ol":
                            result.Items.Add(CreateTgOlTc(childNode, exportOptions));
                            break;

                        case "div":
                            if (childNode.IsTextAdditionSegment())
                            {
                                result.Items.Add(CreateTgTextComplement(childNode, exportOptions));
                            }
                            else
                            {
                                result.Items.Add(CreateTgDivTc(childNode, exportOptions));
                            }
                            break;

                        case "textcomplement":
                            result.Items.Add(CreateTgTextComplement(childNode, exportOptions));
                            break;

                        default:
                            // Unknown/unsupported by the GAEB schema
                            if (string.IsNullOrWhiteSpace(childNode.OuterHtml))
                            {
                                continue;
                            }
                            var spans = ReplaceUnknownElementWithSpanElements(childNode);
                            for (int i = 0; i < spans.Count; i++)
                            {
                                result.Items.Add(spans[i]);
                                if (i != spans.Count - 1)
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
        /// Builds a table, keeping only the attribute values the schema enumerations allow, and
        /// converts its rows in document order.
        /// </summary>
        private static tgtableTC CreateTgTableTc(HtmlNode tableNode, GAEBExportOptions exportOptions)
        {
            var result = new tgtableTC();
            var classAttribute = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (classAttribute != null)
            {
                result.@class = classAttribute.Value;
            }

            var styleAttribute = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                result.style = styleAttribute.Value;
            }

            // As with images, border is kept only when it parses as an integer.
            var borderAttribute = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "border", StringComparison.OrdinalIgnoreCase)
                && int.TryParse(attribute.Value, out var _));
            if (borderAttribute != null)
            {
                result.border = borderAttribute.Value;
            }

            var cellpaddingAttribute = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "cellpadding", StringComparison.OrdinalIgnoreCase));
            if (cellpaddingAttribute != null)
            {
                result.cellpadding = cellpaddingAttribute.Value;
            }

            var heightAttribute = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "height", StringComparison.OrdinalIgnoreCase));
            if (heightAttribute != null)
            {
                result.height = heightAttribute.Value;
            }

            var widthAttribute = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "width", StringComparison.OrdinalIgnoreCase));
            if (widthAttribute != null)
            {
                result.width = widthAttribute.Value;
            }

            // The table align enumeration has no justify, so only right, left and center are
            // mapped, and other values leave align unset.
            var alignAttribute = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "align", StringComparison.OrdinalIgnoreCase));
            if (alignAttribute != null)
            {
                switch (alignAttribute.Value)
                {
                    case "right":
                        result.align = tgAttAlignTable.right;
                        break;

                    case "left":
                        result.align = tgAttAlignTable.left;
                        break;

                    case "center":
                        result.align = tgAttAlignTable.center;
                        break;
                }
            }

            // Frame values other than these four lowercase words are dropped.
            var frameAttribute = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "frame", StringComparison.OrdinalIgnoreCase));
            if (frameAttribute != null)
            {
                switch (frameAttribute.Value)
                {
                    case "box":
                        result.frame = tgAttFrame.box;
                        break;

                    case "hsides":
                        result.frame = tgAttFrame.hsides;
                        break;

                    case "void":
                        result.frame = tgAttFrame.@void;
                        break;

                    case "vsides":
                        result.frame = tgAttFrame.vsides;
                        break;
                }
            }

            // Org is set only for the exact value "TAB". Any other value, including other casings,
            // is ignored.
            var orgAttribute = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "org", StringComparison.OrdinalIgnoreCase));
            if (orgAttribute != null && orgAttribute.Value == "TAB")
            {
                result.org = tgAttOrg.TAB;
            }

            // Rows are collected from three places: direct tr children first, then rows inside
            // thead, then rows inside tbody, with Union dropping duplicate nodes. Rows in other
            // sections, such as tfoot, are not collected.
            var trRows = tableNode.ChildNodes.Where(childNode => childNode.Name == "tr")
                                         .Union(tableNode.ChildNodes.Where(childNode => childNode.Name == "thead").SelectMany(childNode => childNode.ChildNodes.Where(secondChild => secondChild.Name == "tr")))
                                         .Union(tableNode.ChildNodes.Where(childNode => childNode.Name == "tbody").SelectMany(childNode => childNode.ChildNodes.Where(secondChild => secondChild.Name == "tr")))
                                         .ToList();
            // Without rows, tr is left unset rather than set to an empty list.
            if (trRows.Any())
            {
                result.tr = trRows.Select(x => CreateTgTrTc(x, exportOptions)).ToList();
            }
            return result;
        }

        /// <summary>
        /// Builds one table row. Td and th cells are collected into two separate lists, td first,
        /// and each list is assigned only when it is not empty.
        /// </summary>
        private static tgtrTC CreateTgTrTc(HtmlNode trNode, GAEBExportOptions exportOptions)
        {
            var result = new tgtrTC();

            var alignAttribute = trNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "align", StringComparison.OrdinalIgnoreCase));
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

            var classAttribute = trNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (classAttribute != null)
            {
                result.@class = classAttribute.Value;
            }

            var styleAttribute = trNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                result.style = styleAttribute.Value;
            }

            var valignAttribute = trNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "valign", StringComparison.OrdinalIgnoreCase));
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

            // Cell tag names are matched without regard to case here, unlike most other element
            // names in this class.
            var tds = trNode.ChildNodes.Where(childNode => string.Equals(childNode.Name, "td", StringComparison.OrdinalIgnoreCase))
                                   .Select(x => GetTgTdTc(x, exportOptions))
                                   .ToList();
            if (tds.Any())
            {
                result.td = tds;
            }

            var ths = trNode.ChildNodes.Where(childNode => string.Equals(childNode.Name, "th", StringComparison.OrdinalIgnoreCase))
                                    .Select(x => GetTgThTc(x, exportOptions))
                                    .ToList();
            if (ths.Any())
            {
                result.th = ths;
            }

            return result;
        }

        /// <summary>
        /// Builds a header cell. The header-cell schema type holds the plain element types rather
        /// than the text-complement ones, so nested content is built with the text-complement
        /// builders and then converted. Child nodes are not hoisted here.
        /// </summary>
        private static tgth GetTgThTc(HtmlNode thNode, GAEBExportOptions exportOptions)
        {
            var result = new tgth();
            var classAttribute = thNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (classAttribute != null)
            {
                result.@class = classAttribute.Value;
            }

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
                            var innerP = CreateTgPtc(childNode, exportOptions);
                            // The text-complement paragraph is serialized, its root tag is renamed
                            // from tgpTC to tgp, and it is deserialized as a plain tgp. The same
                            // rename round trip is used for lists and divs below.
                            var innerPElement = tgp.Deserialize(innerP.Serialize().Replace("<tgpTC", "<tgp").Replace("</tgpTC", "</tgp"));
                            result.Items.Add(innerPElement);
                            break;

                        case "table":
                            var innerTable = CreateTgTableTc(childNode, exportOptions);
                            var innerTableString = innerTable.Serialize();
                            // A nested table has many element names to rewrite, so the serialized
                            // XML is rewritten with HtmlTableNodeCleaningRegex, each match being
                            // replaced by its first group, then "tg", then its second group,
                            // before deserializing as a plain tgtable.
                            var innerTableGElement = tgtable.Deserialize(RegexUtilities.HtmlTableNodeCleaningRegex.Replace(innerTableString, "$1tg$2"));
                            result.Items.Add(innerTableGElement);
                            break;

                        case "ul":
                            var innerUl = CreateTgUlTc(childNode, exportOptions);
                            var innerUlElement = tgul.Deserialize(innerUl.Serialize().Replace("<tgulTC", "<tgul").Replace("</tgulTC", "</tgul"));
                            result.Items.Add(innerUlElement);
                            break;

                        case "ol":
                            var innerOl = CreateTgOlTc(childNode, exportOptions);
                            var innerOlElement = tgol.Deserialize(innerOl.Serialize().Replace("<tgolTC", "<tgol").Replace("</tgolTC", "</tgol"));
                            result.Items.Add(innerOlElement);
                            break;

                        case "div":
                            var innerDiv = CreateTgDivTc(childNode, exportOptions);
                            var innerDivElement = tgdiv.Deserialize(innerDiv.Serialize().Replace("<tgdivTC", "<tgdiv").Replace("</tgdivTC", "</tgdiv"));
                            result.Items.Add(innerDivElement);
                            break;

                        default:
                            // Unknown/unsupported by the GAEB schema
                            if (string.IsNullOrWhiteSpace(childNode.OuterHtml))
                            {
                                continue;
                            }
                            var spans = ReplaceUnknownElementWithSpanElements(childNode);
                            for (int i = 0; i < spans.Count; i++)
                            {
                                result.Items.Add(spans[i]);
                                if (i != spans.Count - 1)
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
        /// Reduces any element to plain text and returns one span per line that LinebreakRegex
        /// splits off. The second argument to ConvertHtmlToPlaintext is passed as true. A blank
        /// conversion returns an empty list, never null.
        /// </summary>
        private static List<tgspan> ReplaceUnknownElementWithSpanElements(HtmlNode inputNode)
        {
            var plaintext = HtmlToText.ConvertHtmlToPlaintext(inputNode.OuterHtml, true);
            var result = new List<tgspan>();
            if (!string.IsNullOrWhiteSpace(plaintext))
            {
                foreach (var value in RegexUtilities.LinebreakRegex.Split(plaintext))
                {
                    result.Add(new tgspan { Value = value });
                }
            }
            return result;
        }

        /// <summary>
        /// Builds a data cell. It can hold the same content as a list item plus nested tables,
        /// which recurse through CreateTgTableTc.
        /// </summary>
        private static tgtdTC GetTgTdTc(HtmlNode tdNode, GAEBExportOptions exportOptions)
        {
            var result = new tgtdTC();
            var classAttribute = tdNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (classAttribute != null)
            {
                result.@class = classAttribute.Value;
            }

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

            // Colspan and rowspan are copied only when they parse as integers, and they are kept
            // as strings. Example: colspan="2" is kept and colspan="all" is dropped.
            var colspanAttribute = tdNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "colspan", StringComparison.OrdinalIgnoreCase)
                && int.TryParse(attribute.Value, out var _));
            if (colspanAttribute != null)
            {
                result.colspan = colspanAttribute.Value;
            }

            var rowspanAttribute = tdNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "rowspan", StringComparison.OrdinalIgnoreCase)
                && int.TryParse(attribute.Value, out var _));
            if (rowspanAttribute != null)
            {
                result.rowspan = rowspanAttribute.Value;
            }


            if (tdNode.ChildNodes.Any())
            {
                result.Items = new List<object>();
                var hoistedChildNodes = tdNode.ChildNodes.HoistTextAdditionsNestedInSpan();
                foreach (var childNode in hoistedChildNodes)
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
                            result.Items.Add(CreateTgPtc(childNode, exportOptions));
                            break;

                        case "table":
                            result.Items.Add(CreateTgTableTc(childNode, exportOptions));
                            break;

                        case "ul":
                            result.Items.Add(CreateTgUlTc(childNode, exportOptions));
                            break;

                        case "ol":
                            result.Items.Add(CreateTgOlTc(childNode, exportOptions));
                            break;

                        case "div":
                            if (childNode.IsTextAdditionSegment())
                            {
                                result.Items.Add(CreateTgTextComplement(childNode, exportOptions));
                            }
                            else
                            {
                                result.Items.Add(CreateTgDivTc(childNode, exportOptions));
                            }
                            break;

                        case "textcomplement":
                            result.Items.Add(CreateTgTextComplement(childNode, exportOptions));
                            break;

                        default:
                            // Unknown/unsupported by the GAEB schema
                            if (string.IsNullOrWhiteSpace(childNode.OuterHtml))
                            {
                                continue;
                            }
                            var spans = ReplaceUnknownElementWithSpanElements(childNode);
                            for (int i = 0; i < spans.Count; i++)
                            {
                                result.Items.Add(spans[i]);
                                if (i != spans.Count - 1)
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
        /// Builds a text-complement paragraph. Images are placed inline, either directly or after
        /// the span that contained them, and text additions appear in place. Nested paragraphs,
        /// lists and tables are flattened to text spans.
        /// </summary>
        private static tgpTC CreateTgPtc(HtmlNode pNode, GAEBExportOptions exportOptions)
        {
            var result = new tgpTC();
            var classAttribute = pNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (classAttribute != null)
            {
                result.@class = classAttribute.Value;
            }

            var styleAttribute = pNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                result.style = styleAttribute.Value;
            }

            if (pNode.ChildNodes.Any())
            {
                result.Items = new List<object>();
                var hoistedChildNodes = pNode.ChildNodes.HoistTextAdditionsNestedInSpan();
                foreach (var childNode in hoistedChildNodes)
                {
                    switch (childNode.Name)
                    {
                        case "br":
                            result.Items.Add(string.Empty);
                            break;

                        // Images with an unsupported or missing source are skipped without adding
                        // any item.
                        case "img":
                        case "image":
                            var tgImage = CreateTgImage(childNode);
                            if (tgImage == null)
                            {
                                continue;
                            }
                            result.Items.Add(tgImage);
                            break;

                        case "span":
                            // Span images follow the span in order. Example: <span>a<img
                            // .../></span> gives span "a" followed by the image.
                            result.Items.Add(CreateTgSpan(childNode, out var imageNodes));
                            if (imageNodes != null && imageNodes.Any())
                            {
                                result.Items.AddRange(imageNodes);
                            }
                            break;

                        // That's for Text Additions of others to be included
                        case "div" when childNode.IsTextAdditionSegment():
                        case "textcomplement":
                            result.Items.Add(CreateTgTextComplement(childNode, exportOptions));
                            break;

                        default:
                            // Unknown/unsupported by the GAEB schema
                            if (string.IsNullOrWhiteSpace(childNode.OuterHtml))
                            {
                                continue;
                            }
                            var spans = ReplaceUnknownElementWithSpanElements(childNode);
                            for (int i = 0; i < spans.Count; i++)
                            {
                                result.Items.Add(spans[i]);
                                if (i != spans.Count - 1)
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
        /// Builds a span from the node's whole inner text, so nested markup is reduced to text.
        /// Example: "a &lt;b&gt;b&lt;/b&gt;" becomes "a b". Supported images inside are returned
        /// through imageNodes. That list is null when the span has no image children, and it is
        /// empty when images were present but none could be converted.
        /// </summary>
        private static tgspan CreateTgSpan(HtmlNode spanNode, out List<tgImage> imageNodes)
        {
            var result = new tgspan();
            var classAttribute = spanNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (classAttribute != null)
            {
                result.@class = classAttribute.Value;
            }

            var styleAttribute = spanNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (styleAttribute != null)
            {
                result.style = styleAttribute.Value;
            }

            // Only direct image children are collected. Images nested deeper inside the span are
            // neither returned nor kept as text.
            var imageElements = spanNode.ChildNodes.Where(cn => cn.Name == "img" || cn.Name == "image").ToList();
            if (imageElements.Any())
            {
                imageNodes = new List<tgImage>();
                foreach (var imageElement in imageElements)
                {
                    var tgImage = CreateTgImage(imageElement);
                    if (tgImage != null)
                    {
                        imageNodes.Add(tgImage);
                    }
                }
            }
            else
            {
                imageNodes = null;
            }

            // Entities are decoded after the inner text is taken. Example: "&amp;" becomes "&".
            result.Value = HtmlEntity.DeEntitize(spanNode.InnerText);
            return result;
        }

        /// <summary>
        /// Builds the outline text from the HTML short text. The short text is split into runs:
        /// consecutive ordinary top-level nodes form one tgMLText, and each text-addition div
        /// becomes a text complement placed between them, in document order.
        /// </summary>
        private static tgOutlineText OutlineTextFromShortText(IDescription input, GAEBExportOptions exportOptions)
        {
            if (input == null)
            {
                return null;
            }

            // Short text that is blank together with an addition type of None gives no outline
            // text. An addition type other than None still gets one, even without text.
            if (string.IsNullOrWhiteSpace(input.ShortText) && input.AdditionType == Contents.ServiceSpecificationContents.AdditionType.None)
                return null;

            tgOutlineText result;
            // Without an HTML short text, a multi-line text holding one empty span is produced.
            // This way an outline that was not skipped by the check above always has content.
            if (string.IsNullOrWhiteSpace(input.HtmlShortText))
            {
                result = new tgOutlineText
                {
                    OutlTxt = new tgOutlTxt
                    {
                        Items = new List<object> { new tgMLText { Items = new List<object> { new tgspan() } } }
                    }
                };
            }
            else
            {
                result = new tgOutlineText();
                HtmlDocument shortTextHtmlDoc = new HtmlDocument();
                shortTextHtmlDoc.LoadHtml(input.HtmlShortText);
                var tgMlContents = new List<HtmlNode>();
                // Example: the top-level nodes span, text-addition div, br, span give the items
                // tgMLText(span), text complement, tgMLText(br, span).
                foreach (var node in shortTextHtmlDoc.DocumentNode.ChildNodes)
                {
                    // HasClass checks for the exact class token text-addition, so a div that has
                    // only the class text-addition-buyer does not match here and stays in the
                    // ordinary run.
                    if (node.Name == "div" && node.HasClass("text-addition"))
                    {
                        if (tgMlContents.Any())
                        {
                            result.OutlTxt.Items.Add(GettgMlText(tgMlContents));
                            tgMlContents.Clear();
                        }

                        var textAdditionTgContent = CreateTgTextComplement(node, exportOptions);
                        if (textAdditionTgContent != null)
                        {
                            result.OutlTxt.Items.Add(textAdditionTgContent);
                        }
                    }
                    else
                    {
                        tgMlContents.Add(node);
                    }
                }
                // Add all leftover nodes
                if (tgMlContents.Any())
                {
                    result.OutlTxt.Items.Add(GettgMlText(tgMlContents));
                }
            }

            // Only the buyer addition type marks the outline. ByBidder leaves OutlTSA unset.
            if (input.AdditionType == Contents.ServiceSpecificationContents.AdditionType.ByBuyer)
            {
                result.OutlTSA = tgYesNo.Yes;
            }

            return result;
        }
    }
}
