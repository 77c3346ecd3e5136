using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.Utilities;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Utilities.HtmlTexts;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dravitia.AVA.Utilities.HtmlTextAdditions;
using Dravitia.TextConverter.Html;
using ALegacy = Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019_Commerce;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    /// <summary>
    /// Holds no state between calls; each method builds new schema objects from its arguments. The
    /// HTML trees it edits, by removing whitespace-only text nodes and filling empty addition
    /// bodies, are ones it parsed itself from strings. The one outside object Get hands on is the
    /// description it passes to SetBidderComment.
    /// </summary>
    internal static class GetDescription
    {
        /// <summary>
        /// Returns a one-element list holding the bidder comment as multi-line text, or null when
        /// the input is null or reports no bidder comment in its long text. The comment HTML comes
        /// from HtmlBidderCommentUtility and is parsed again here. Get passes positions to
        /// SetBidderComment with null before converting their long text, so what this method finds
        /// depends on whether it runs before or after Get on the same description.
        /// </summary>
        public static List<tgMLText> GetBidderCommentFromDescriptionOrNull(IDescription input)
        {
            if (input != null && input.HasBidderCommentInHtmlLongText)
            {
                var bidderComment = HtmlBidderCommentUtility.GetBidderComment(input);

                var htmlDocument = new HtmlDocument();
                htmlDocument.LoadHtml(bidderComment);

                // The document root is passed to the node overload of GettgMlText; the root has no
                // attributes, so only its children turn into items of the single tgMLText.
                return new List<tgMLText>
                {
                    GettgMlText(htmlDocument.DocumentNode)
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns null, a tgOutlineText when there is no long text, or a tgCompleteText, which is
        /// why the result type is object. Example: ShortText "Wall", blank HtmlLongText,
        /// AdditionType None returns just the outline text; the same item with long text
        /// "&lt;p&gt;Detail&lt;/p&gt;" gets a complete text whose DetailTxt holds one free text
        /// with one paragraph, and both ComplTSA and ComplTSB set to Yes.
        /// </summary>
        public static object Get(IDescription input, GAEBExportOptions exportOptions = null)
        {
            // Null is returned only when short text and long text are both blank and the item is
            // neither a buyer nor a bidder addition. A null input also ends here, because its
            // AdditionType reads as null and so differs from both values. An addition with no text
            // at all passes through so that its addition markers can still be written.
            if (string.IsNullOrWhiteSpace(input?.ShortText))
            {
                if (string.IsNullOrWhiteSpace(input?.HtmlLongText))
                {
                    if (input?.AdditionType != AdditionType.ByBidder &&
                        input?.AdditionType != AdditionType.ByBuyer)
                    {
                        return null;
                    }
                }
            }

            // If there's short text but no long text, we just export an outline text
            if (string.IsNullOrWhiteSpace(input.HtmlLongText) && input.AdditionType != AdditionType.ByBidder)
            {
                // Example: blank ShortText, blank HtmlLongText and AdditionType ByBuyer pass the
                // first check and return here; OutlineTextFromShortText then builds an outline
                // with one empty span and OutlTSA set to No. A bidder addition without long text
                // is kept out of this branch and gets a complete text with a null DetailTxt and
                // ComplTSB set to No.
                return OutlineTextFromShortText(input, exportOptions);
            }

            // If it's a position, remove a potential existing bidder comment
            // We only input them in the longtext segment at the end
            if (input is Position && input.HasBidderCommentInHtmlLongText)
            {
                // This runs before BoQTextFromLongText reads HtmlLongText, so the long text
                // converted below is whatever the description holds after this call. The call
                // receives the caller's description object itself.
                HtmlBidderCommentUtility.SetBidderComment(input, null);
            }

            // Outline and detail text are built independently. BoQTextFromLongText also reports,
            // through its out flags, whether the long text contains buyer or bidder text-addition
            // divs, and those flags feed the ComplTSA and ComplTSB values set just below.
            var doc = new tgCompleteText
            {
                OutlineText = OutlineTextFromShortText(input, exportOptions),
                DetailTxt = BoQTextFromLongText(input,
                    out var hasBuyerTextAddition,
                    out var hasBidderTextAddition,
                    exportOptions)
            };
            // ComplTSA is No when a buyer text addition was found in the long text or when the
            // item is a buyer addition. ComplTSB is No for a bidder text addition or a bidder
            // addition. In every other case both are Yes.
            doc.ComplTSA = hasBuyerTextAddition || input.AdditionType == AdditionType.ByBuyer ? tgYesNo.No : tgYesNo.Yes;
            doc.ComplTSB = hasBidderTextAddition || input.AdditionType == AdditionType.ByBidder ? tgYesNo.No : tgYesNo.Yes;

            // Relies on the generated ShouldSerialize methods to tell whether each part would be
            // written. An addition item is returned even when both parts are empty, so that its
            // completeness flags still reach the output.
            if (!doc.ShouldSerializeOutlineText() &&
                !doc.ShouldSerializeDetailTxt() &&
                input.AdditionType == AdditionType.None)
            {
                return null;
            }

            if (exportOptions?.GaebxmlV32Options.TransformLongTextsToOfferRepresentation == true)
            {
                // The transform happens only on request: a null exportOptions skips it. The
                // returned object replaces doc, so the flags and parts set above survive only as
                // far as TransformToOfferRepresentation carries them.
                doc = doc.TransformToOfferRepresentation();
            }

            return doc;
        }

        /// <summary>
        /// Builds an additional-text element from any ITextElement. Descriptions supply their own
        /// HtmlShortText, while other elements have their plain ShortText converted to HTML first.
        /// Because the ShortText check decides whether HtmlShortText is read, a description with
        /// blank ShortText gets no outline add text. The long text goes through the commerce
        /// GetFText as a one-item array, not through the tgFTextTC path that Get uses. Each part
        /// stays unset when its source is blank, and null is returned when both are blank.
        /// </summary>
        public static tgAddText GetAddText(ITextElement input)
        {
            // Return if both detail texts are empty
            if (string.IsNullOrWhiteSpace(input?.ShortText) && string.IsNullOrWhiteSpace(input?.HtmlLongText))
            {
                return null;
            }

            var addText = new tgAddText();
            if (!string.IsNullOrWhiteSpace(input.ShortText))
            {
                // The IDescription check picks the HTML source: a description's HtmlShortText is
                // used as it stands, so its formatting is kept, and any other element's ShortText
                // is wrapped into HTML by TransformPlaintextToHtml.
                var htmlText = input is IDescription ? ((IDescription)input).HtmlShortText : input.ShortText.TransformPlaintextToHtml();

                var htmlDoc = new HtmlDocument();
                htmlDoc.LoadHtml(htmlText);

                addText.OutlineAddText = GettgMlText(htmlDoc.DocumentNode);
            }

            if (!string.IsNullOrWhiteSpace(input.HtmlLongText))
            {
                addText.DetailAddText = ALegacy.GetFText.Get(new[] { input.HtmlLongText });
            }

            return addText;
        }

        /// <summary>
        /// Turns plain text into multi-line text by converting it to HTML, parsing it and passing
        /// the document root to GettgMlText. A null, empty or whitespace-only string returns null
        /// rather than an empty tgMLText.
        /// </summary>
        public static tgMLText GetMLText(string text)
        {
            if(!string.IsNullOrWhiteSpace(text))
            {
                var html = text.TransformPlaintextToHtml();
                var htmlDoc = new HtmlDocument();
                htmlDoc.LoadHtml(html);

                return GettgMlText(htmlDoc.DocumentNode);
            }

            return null;   
        }

        /// <summary>
        /// Returns a tgStLNo when the standardized description has reference text, otherwise a
        /// tgSTLBBau when it has an STLB reference, otherwise null. The reference text takes
        /// precedence, so a description that has both is exported only as tgStLNo. The caller must
        /// pass a non-null description, because StandardizedDescription is read without a null
        /// check.
        /// </summary>
        public static object GetStandardReference(IDescription avaDescription)
        {
            if (avaDescription.StandardizedDescription == null)
            {
                return null;
            }

            var avaSd = avaDescription.StandardizedDescription;

            if (!string.IsNullOrWhiteSpace(avaSd.StandardReference))
            {
                var reference = new tgStLNo { Value = avaSd.StandardReference };
                // A StandardReferenceType outside the three listed cases leaves reference.Type at
                // its default value, and the reference is still returned with its text.
                switch (avaSd.StandardReferenceType)
                {
                    case StandardReferenceType.StLB:
                        reference.Type = tgStLNoType.StLB;
                        break;
                    case StandardReferenceType.StLK:
                        reference.Type = tgStLNoType.StLK;
                        break;
                    case StandardReferenceType.STLBBauZ:
                        reference.Type = tgStLNoType.STLBBauZ;
                        break;
                }
                return reference;
            }
            else if (avaSd.STLBReference != null)
            {
                // The catalogue object is attached to stlbBau before it is filled. Each catalogue
                // field is copied only when the source is not blank, so blank strings stay unset
                // rather than being copied as empty text.
                var stlbBau = new tgSTLBBau();
                var tgCtlg = new tgSTLBBauCtlg();
                stlbBau.STLBBauCtlg = tgCtlg;
                if (!string.IsNullOrWhiteSpace(avaSd.STLBReference.Group))
                {
                    tgCtlg.Group = avaSd.STLBReference.Group;
                }
                if (avaSd.STLBReference.VersionDate.HasValue)
                {
                    // The format keeps only year and month, joined by a hyphen: a version date in
                    // March becomes the four-digit year, a hyphen and 03. Day and time are
                    // dropped.
                    tgCtlg.VersDate = string.Format("{0:yyyy-MM}",
                                                    avaSd.STLBReference.VersionDate);
                }
                if (!string.IsNullOrWhiteSpace(avaSd.STLBReference.CostGroup))
                {
                    tgCtlg.CostGrp = avaSd.STLBReference.CostGroup;
                }
                if (!string.IsNullOrWhiteSpace(avaSd.STLBReference.CatalogueName))
                {
                    tgCtlg.CtlgName = avaSd.STLBReference.CatalogueName;
                }
                if (!string.IsNullOrWhiteSpace(avaSd.STLBReference.ServiceArea))
                {
                    tgCtlg.WCtg = avaSd.STLBReference.ServiceArea;
                }
                // Keys is read with Any() without a null check, so an STLB reference must carry a
                // non-null Keys collection. An empty one leaves STLBBauID unset.
                if (avaSd.STLBReference.Keys.Any())
                {
                    stlbBau.STLBBauID = avaSd.STLBReference.Keys.Select(key =>
                    {
                        var tID = new tgSTLBBauID();
                        // Each key becomes one tgSTLBBauID, in key order. ArtIdentifier is written
                        // for every key, while ArtIndex and KindIdentifier are written only when
                        // they hold a value, so a key with only an identifier yields an element
                        // whose other two fields are unset.
                        tID.ArtChrIdent = string.Format("{0}", key.ArtIdentifier);
                        if (key.ArtIndex.HasValue)
                        {
                            tID.ArtChIdx = string.Format("{0}", key.ArtIndex);
                        }
                        if (key.KindIdentifier.HasValue)
                        {
                            tID.ChVIdent = string.Format("{0}", key.KindIdentifier);
                        }
                        return tID;
                    }).ToList();
                }
                return stlbBau;
            }

            return null;
        }

        /// <summary>
        /// Wraps the converted long text in a tgBoQText with one item, the tgFTextTC. It returns
        /// null when the long text is blank or when the conversion produced no items, and Get then
        /// leaves DetailTxt empty.
        /// </summary>
        private static tgBoQText BoQTextFromLongText(IDescription input,
            out bool hasBuyerTextAddition,
            out bool hasBidderTextAddition,
            GAEBExportOptions exportOptions)
        {
            // Both flags are set to false before any return, because C# requires every out
            // parameter to be assigned on every path, including the early null return below.
            hasBuyerTextAddition = false;
            hasBidderTextAddition = false;

            if (string.IsNullOrWhiteSpace(input?.HtmlLongText))
            {
                return null;
            }

            var boQText = new tgBoQText();
            boQText.Items = new List<object>();

            var fText = GetFTextFromHtmlText(input.HtmlLongText,
                out hasBuyerTextAddition,
                out hasBidderTextAddition, exportOptions);
            // GetFTextFromHtmlText already returns null for an empty result, which the
            // null-conditional access covers. In both cases the caller receives null instead of a
            // tgBoQText holding an empty free text.
            if (fText?.Items == null || fText.Items.Length == 0)
            {
                return null;
            }
            boQText.Items.Add(fText);

            return boQText;
        }

        /// <summary>
        /// Runs the single long-text string through FillFTextWithItems and passes its addition
        /// flags straight through. It returns null instead of a tgFTextTC with empty arrays when
        /// nothing was converted.
        /// </summary>
        private static tgFTextTC GetFTextFromHtmlText(string htmlInput, 
            out bool hasBuyerTextAddition, 
            out bool hasBidderTextAddition, GAEBExportOptions exportOptions)
        {
            var fText = new tgFTextTC();

            FillFTextWithItems(fText,
                new List<string> { htmlInput },
                out hasBuyerTextAddition,
                out hasBidderTextAddition, exportOptions);

            if (fText.Items.Length == 0)
            {
                return null;
            }

            return fText;
        }

        /// <summary>
        /// Converts HTML fragments, in order, into one text-complement-capable free text; the
        /// commerce GetFText builds its plain free text from this.
        /// </summary>
        internal static tgFTextTC GetFTextTcFromHtmlTexts(IEnumerable<string> htmlContents, GAEBExportOptions exportOptions = null)
        {
            var fTextTc = new tgFTextTC();
            // A null exportOptions is replaced here by a default GAEBExportOptions, so the
            // builders below never see null options on this path, and the addition flags are
            // discarded. Unlike GetFTextFromHtmlText, this returns the free text even when it has
            // no items.
            FillFTextWithItems(fTextTc, htmlContents, out _, out _, exportOptions ?? new GAEBExportOptions());
            return fTextTc;
        }

        /// <summary>
        /// Converts the HTML strings, in order, into one flat sequence on fTextTc. items and
        /// itemChoices are parallel lists: ItemsElementName tells the serializer which element each
        /// entry of Items is, so the entries at the same index must belong together. Every branch
        /// that adds an item adds its choice in the same step, and branches that skip a node add
        /// neither, which keeps the two lists aligned.
        /// </summary>
        private static void FillFTextWithItems(tgFTextTC fTextTc, IEnumerable<string> htmlContents, 
            out bool hasBuyerTextAddition, 
            out bool hasBidderTextAddition,
            GAEBExportOptions exportOptions)
        {
            var items = new List<object>();
            var itemChoices = new List<ItemsChoiceType2>();
            hasBuyerTextAddition = false;
            hasBidderTextAddition = false;

            foreach (var htmlContent in htmlContents)
            {
                // Check for occurences of text additions in additional GaebXml formats
                // non-div containing formats of text additions will not be recognized as such,
                // but still be included in the GAEB file
                var htmlDoc = new HtmlDocument();
                // Each string is parsed into its own document, so markup left open in one string
                // cannot swallow content from the next.
                htmlDoc.LoadHtml(htmlContent);

                // HTML docs might contain nodes that don't have inner text,
                // e.g. empty <p></p> paragraphs. As they could still contain
                // images, they're not being filtered out, and additional checks are being made.
                var nodesWithEmptyText = htmlDoc.DocumentNode
                    .Descendants()
                    .Where(node => node.NodeType == HtmlNodeType.Text
                                   && node.ParentNode?.Name != "span"
                                   && string.IsNullOrWhiteSpace(node.InnerText))
                    .ToList();
                // The nodes are collected with ToList before any are removed, so the removal does
                // not change the sequence that is being enumerated.
                foreach (var node in nodesWithEmptyText)
                {
                    // Only text nodes outside spans are removed, so the space in "<span> </span>"
                    // survives and keeps words apart. A "<p> </p>" loses its text node, but the
                    // empty p still becomes a tgpTC item below. This removal also leaves a
                    // text-addition body that holds only spaces with zero inner length, which
                    // CreateTgTextComplement then fills with a single-space span.
                    node.Remove();
                }

                // This is done for all html contents, as text additions can be wrapped in other tags
                if (!hasBuyerTextAddition)
                {
                    // The flag is checked across all descendants. Once it is true, the guard keeps
                    // it true for later strings, so one buyer addition anywhere in any string is
                    // enough. Only a div with the class counts; a span with the same class does
                    // not.
                    hasBuyerTextAddition = htmlDoc.DocumentNode.Descendants()
                        .Any(d => d.Name == "div" && d.HasClass("text-addition-buyer"));
                }
                if (!hasBidderTextAddition)
                {
                    hasBidderTextAddition = htmlDoc.DocumentNode.Descendants()
                        .Any(d => d.Name == "div" && d.HasClass("text-addition-bidder"));
                }

                // Only the root's direct children, after HoistTextAdditionsNestedInSpan, are
                // dispatched here. Deeper content is converted by the Create methods, which
                // recurse into their own children.
                var filteredChildNodes = htmlDoc.DocumentNode.ChildNodes.HoistTextAdditionsNestedInSpan();
                foreach (var node in filteredChildNodes)
                {
                    switch (node.Name)
                    {
                        case "span":
                            // The span's text becomes one item. Images cannot sit inside a tgspan,
                            // so each valid image in the span follows as its own Image item right
                            // after it. Example: a span with text A and one PNG data-URI image
                            // yields span "A" and then Image.
                            items.Add(CreateTgSpan(node, out var imageNodes));
                            itemChoices.Add(ItemsChoiceType2.span);

                            if (imageNodes?.Any() ?? false)
                            {
                                foreach (var imageNode in imageNodes)
                                {
                                    items.Add(imageNode);
                                    itemChoices.Add(ItemsChoiceType2.Image);
                                }
                            }
                            break;
                        case "br":
                            // br and page carry no content. An empty string fills the item slot so
                            // the lists stay aligned, and the element name in itemChoices alone
                            // decides what is written.
                            items.Add(string.Empty);
                            itemChoices.Add(ItemsChoiceType2.br);
                            break;
                        case "p":
                            // p, table, ul and ol map one to one onto their TC types. The export
                            // options are passed down so that text additions nested inside them
                            // use the same settings.
                            items.Add(CreateTgPtc(node, exportOptions));
                            itemChoices.Add(ItemsChoiceType2.p);
                            break;
                        case "table":
                            items.Add(CreateTgTableTc(node, exportOptions));
                            itemChoices.Add(ItemsChoiceType2.table);
                            break;
                        case "ul":
                            items.Add(CreateTgUlTc(node, exportOptions));
                            itemChoices.Add(ItemsChoiceType2.ul);
                            break;
                        case "ol":
                            items.Add(CreateTgOlTc(node, exportOptions));
                            itemChoices.Add(ItemsChoiceType2.ol);
                            break;
                        case "div":
                            // A div becomes a TextComplement only when HtmlLongTextUtility
                            // recognizes it as a text-addition segment. Any other div, including a
                            // plain wrapper, becomes a tgdivTC, and CreateTgDivTc converts its
                            // children.
                            if (HtmlLongTextUtility.IsTextAdditionSegment(node))
                            {
                                items.Add(CreateTgTextComplement(node, exportOptions));
                                itemChoices.Add(ItemsChoiceType2.TextComplement);
                            }
                            else
                            {
                                items.Add(CreateTgDivTc(node, exportOptions));
                                itemChoices.Add(ItemsChoiceType2.div);
                            }
                            break;
                        case "image":
                        case "img":
                            var tgImage = CreateTgImage(node);
                            if (tgImage == null)
                            {
                                // continue moves on to the next node without adding an item or a
                                // choice. This is how an image without a supported data URI is
                                // dropped while the two lists stay paired.
                                continue;
                            }

                            items.Add(tgImage);
                            itemChoices.Add(ItemsChoiceType2.Image);
                            break;
                        case "page":
                            items.Add(string.Empty);
                            itemChoices.Add(ItemsChoiceType2.page);
                            break;
                        case "textcomplement":
                            // A textcomplement element is converted exactly like a text-addition
                            // div and gives the same TextComplement item.
                            items.Add(CreateTgTextComplement(node, exportOptions));
                            itemChoices.Add(ItemsChoiceType2.TextComplement);
                            break;
                        default:
                            // Elements without a mapping, and bare text nodes at this level, are
                            // flattened to plain text; markup that is only whitespace is dropped.
                            // Example: if the plain-text conversion of an element yields the lines
                            // A and B, the result is span A, br, span B, with no br after the last
                            // line. An element that converts to blank text adds nothing.
                            if (string.IsNullOrWhiteSpace(node.OuterHtml))
                            {
                                continue;
                            }
                            var unknownElementNodes = ReplaceUnknownElementWithSpanElements(node);
                            for (var counter = 0; counter < unknownElementNodes.Count; counter++)
                            {
                                items.Add(unknownElementNodes[counter]);
                                itemChoices.Add(ItemsChoiceType2.span);

                                // Line breaks are added after every p element
                                if (counter != unknownElementNodes.Count - 1)
                                {
                                    items.Add(string.Empty);
                                    itemChoices.Add(ItemsChoiceType2.br);
                                }
                            }
                            break;
                    }
                }
            }

            // The arrays are set only after all strings have been processed. With no strings, or
            // with nothing converted, both arrays are empty rather than null, which the Length
            // check in GetFTextFromHtmlText relies on.
            fTextTc.Items = items.ToArray();
            fTextTc.ItemsElementName = itemChoices.ToArray();
        }

        /// <summary>
        /// Accepts only a src holding a base64 data URI for gif, png, jpg or jpeg, with the prefix
        /// compared without regard to case. A missing src, a linked URL or any other image type
        /// returns null, and every caller drops such an image. The encoding of each returned image
        /// is base64.
        /// </summary>
        private static tgImage CreateTgImage(HtmlNode imageNode)
        {
            var img = new tgImage { Encoding = tgImageEncoding.base64 };

            // Get Src
            var source = imageNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "src", StringComparison.OrdinalIgnoreCase));
            if (source == null)
            {
                return null;
            }

            var hasJpgPrefix = source.Value?.StartsWith("data:image/jpg;base64,", StringComparison.OrdinalIgnoreCase) ?? false;
            var hasJpegPrefix = source.Value?.StartsWith("data:image/jpeg;base64,", StringComparison.OrdinalIgnoreCase) ?? false;
            var hasPngPrefix = source.Value?.StartsWith("data:image/png;base64,", StringComparison.OrdinalIgnoreCase) ?? false;

            string imageSource;
            // Example: a src starting "data:image/png;base64," gives Type imagepng and a Value
            // holding everything after that comma, so only the payload is stored. The jpg and jpeg
            // prefixes both map to imagejpeg, and the ternary strips whichever prefix matched,
            // since the two differ in length by one character.
            if (source.Value?.StartsWith("data:image/gif;base64,", StringComparison.OrdinalIgnoreCase) ?? false)
            {
                imageSource = source.Value.Substring("data:image/gif;base64,".Length);
                img.Type = tgImageType.imagegif;
            }
            else if (hasPngPrefix)
            {
                imageSource = source.Value.Substring("data:image/png;base64,".Length);
                img.Type = tgImageType.imagepng;
            }
            else if (hasJpgPrefix || hasJpegPrefix)
            {
                img.Type = tgImageType.imagejpeg;
                imageSource = hasJpgPrefix ? source.Value.Substring("data:image/jpg;base64,".Length) : source.Value.Substring("data:image/jpeg;base64,".Length);
            }
            else
            {
                return null;
            }

            img.Value = imageSource;

            // Get Border
            var border = imageNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "border", StringComparison.OrdinalIgnoreCase) && int.TryParse(attribute.Value, out var result));
            if (border != null)
            {
                img.border = border.Value;
            }

            // Get Align
            var align = imageNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "align", StringComparison.OrdinalIgnoreCase));
            if (align != null)
            {
                // Attribute names are matched without regard to case, but the values are compared
                // exactly: "Right" or "CENTER" match no case and leave align unset.
                switch (align.Value)
                {
                    case "right":
                        img.align = tgAttAlign.right;
                        break;
                    case "left":
                        img.align = tgAttAlign.left;
                        break;
                    case "center":
                        img.align = tgAttAlign.center;
                        break;
                    case "justify":
                        img.align = tgAttAlign.justify;
                        break;
                }
            }

            // Get Hspace
            var hspace = imageNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "hspace", StringComparison.OrdinalIgnoreCase));
            // hspace, vspace and width are copied as written, without the integer check that
            // border gets.
            if (hspace != null)
            {
                img.hspace = hspace.Value;
            }

            // The attribute "Name" is compared without regard to case, so an html name attribute
            // fills it.
            var name = imageNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "Name", StringComparison.OrdinalIgnoreCase));
            if (name != null)
            {
                img.Name = name.Value;
            }

            var vspace = imageNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "vspace", StringComparison.OrdinalIgnoreCase));
            if (vspace != null)
            {
                img.vspace = vspace.Value;
            }

            var width = imageNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "width", StringComparison.OrdinalIgnoreCase));
            if (width != null)
            {
                img.width = width.Value;
            }

            return img;
        }

        /// <summary>
        /// Builds a paragraph for non-TC multi-line text, as used by GettgMlText. Only span and br
        /// map directly. Nested p, div, img and every other child go through the default branch,
        /// where they contribute only what their plain-text conversion yields.
        /// </summary>
        private static tgpMLText CreateTgpMLText(HtmlNode textNode)
        {
            var text = new tgpMLText();

            var style = textNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (style != null)
            {
                text.style = style.Value;
            }

            var htmlClass = textNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (htmlClass != null)
            {
                text.@class = htmlClass.Value;
            }

            // The item list is created only when the paragraph has children, so an empty p yields
            // a tgpMLText whose Items this method does not set.
            if (textNode.ChildNodes.Any())
            {
                text.Items = new List<object>();

                foreach (var child in textNode.ChildNodes)
                {
                    switch (child.Name)
                    {
                        case "span":
                            text.Items.Add(CreateTgSpan(child, out _));
                            break;
                        case "br":
                            text.Items.Add(string.Empty);
                            break;
                        default:
                            if (string.IsNullOrWhiteSpace(child.OuterHtml))
                            {
                                continue;
                            }
                            var unknownElementNodes = ReplaceUnknownElementWithSpanElements(child);
                            for (var counter = 0; counter < unknownElementNodes.Count; counter++)
                            {
                                text.Items.Add(unknownElementNodes[counter]);

                                // Line breaks are added after every p element
                                if (counter != unknownElementNodes.Count - 1)
                                {
                                    text.Items.Add(string.Empty);
                                }
                            }
                            break;
                    }
                }
            }

            return text;
        }

        /// <summary>
        /// Converts a run of sibling nodes into one tgMLText; outline texts use it for their text
        /// runs, and the node overload uses it for captions, bodies, tails and bidder comments.
        /// Items is created up front, so the result can have an empty list when every node is
        /// skipped. Only span, br, p and div are mapped; a div here becomes a plain tgdiv even when
        /// it carries a text-addition class, and images fall to the default branch.
        /// </summary>
        private static tgMLText GettgMlText(IEnumerable<HtmlNode> textNodes)
        {
            var text = new tgMLText();
            text.Items = new List<object>();
            foreach (var child in textNodes)
            {
                switch (child.Name)
                {
                    case "span":
                        text.Items.Add(CreateTgSpan(child, out _));
                        break;
                    case "br":
                        text.Items.Add(string.Empty);
                        break;
                    case "p":
                        text.Items.Add(CreateTgpMLText(child));
                        break;
                    case "div":
                        text.Items.Add(CreateTgdiv(child));
                        break;
                    default:
                        if (string.IsNullOrWhiteSpace(child.OuterHtml))
                        {
                            continue;
                        }
                        var unknownElementNodes = ReplaceUnknownElementWithSpanElements(child);
                        for (var counter = 0; counter < unknownElementNodes.Count; counter++)
                        {
                            text.Items.Add(unknownElementNodes[counter]);

                            // Line breaks are added after every p element
                            if (counter != unknownElementNodes.Count - 1)
                            {
                                text.Items.Add(string.Empty);
                            }
                        }
                        break;
                }
            }

            return text;
        }

        /// <summary>
        /// Converts the children and then copies style and textWidth from the container node
        /// itself. Example: a caption div with a style attribute gives a tgMLText carrying that
        /// style. The document root has no attributes, so callers that pass DocumentNode get only
        /// the converted children. A node without children yields a fresh tgMLText with no items
        /// added here.
        /// </summary>
        private static tgMLText GettgMlText(HtmlNode textNode)
        {
            var text = textNode.ChildNodes.Any() ? GettgMlText(textNode.ChildNodes) : new tgMLText();

            var style = textNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (style != null)
            {
                text.style = style.Value;
            }

            var textWidth = textNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "textWidth", StringComparison.OrdinalIgnoreCase));
            if (textWidth != null)
            {
                text.textWidth = textWidth.Value;
            }

            return text;
        }

        /// <summary>
        /// Maps one text-addition element to a text complement. Identity, label and kind identifier
        /// come from attributes, the standards reference comes from one of two numeric attributes,
        /// and the kind comes from the buyer class. Caption, body and tail come from child divs
        /// marked by class. It is used for text-addition divs and textcomplement elements in long
        /// texts and outline texts.
        /// </summary>
        private static tgTextComplement CreateTgTextComplement(HtmlNode textAdditionNode, GAEBExportOptions exportOptions)
        {
            var textComplement = new tgTextComplement();

            // Reading ID nodes
            var idNodeValue = textAdditionNode.Attributes["id"]?.Value;
            // ID and GUID get the same normalized text: Guid.ToString writes lowercase hexadecimal
            // with hyphens, so an id written in braces or in uppercase comes out in that form. An
            // id that is not a Guid leaves both fields unset.
            if (idNodeValue != null && Guid.TryParse(idNodeValue, out var idNodeValueAsGuid))
            {
                textComplement.ID = idNodeValueAsGuid.ToString();
                textComplement.GUID = idNodeValueAsGuid.ToString();
            }

            var kindIdentifier = textAdditionNode.Attributes["kind-identifier"]?.Value;
            if (kindIdentifier != null)
            {
                textComplement.ArtChrIdent = kindIdentifier;
            }

            // Long text addition reference
            var standardsReferenceValueInteger = textAdditionNode.Attributes["standard-reference-integer"]?.Value;
            // The integer reference wins. The decimal attribute is read only when the integer one
            // is missing or rejected by the validator. Example for the decimal: "2,5" becomes
            // "2.5" and parses with the invariant culture to 2.5. When neither value is usable,
            // Item stays unset.
            if (standardsReferenceValueInteger != null &&
                TextAdditionStandardsReferenceValuesValidator.IsValidIntegerValue(standardsReferenceValueInteger))
            {
                textComplement.Item = new tgComplBodyInt
                {
                    Value = standardsReferenceValueInteger
                };
            }
            else
            {
                var standardsReferenceValueDecimal = textAdditionNode.Attributes["standard-reference-decimal"]?.Value;
                if (standardsReferenceValueDecimal != null &&
                    decimal.TryParse(standardsReferenceValueDecimal.Replace(",", "."),
                        NumberStyles.Any,
                        CultureInfo.InvariantCulture,
                        out var decimalValue))
                {
                    textComplement.Item = new tgComplBodyDec
                    {
                        Value = decimalValue
                    };
                }
            }

            // Buyer or Bidder
            if (textAdditionNode.HasClass("text-addition-buyer"))
            {
                // Any node without the buyer class counts as a bidder addition, including
                // textcomplement elements or divs that carry neither class.
                textComplement.Kind = tgAttKind.Owner;
            }
            else
            {
                textComplement.Kind = tgAttKind.Bidder;
            }

            var textAdditionLabel = textAdditionNode.Attributes["text-addition-label"]?.Value;
            if (!string.IsNullOrWhiteSpace(textAdditionLabel))
            {
                textComplement.MarkLbl = textAdditionLabel;
            }

            // Caption
            var captionContainer = textAdditionNode.Descendants()
                .FirstOrDefault(d => d.Name == "div" && d.HasClass("text-addition-caption"));

            // Caption, body and tail are found with Descendants, so the first matching div at any
            // depth below the addition node is used, and any later div with the same class is
            // ignored.
            if (captionContainer != null)
            {
                textComplement.ComplCaption = GettgMlText(captionContainer);
            }

            // Body
            var bodyContainer = textAdditionNode.Descendants()
                .FirstOrDefault(d => d.Name == "div" && d.HasClass("text-addition-body"));

            if (bodyContainer != null)
            {
                // GAEB requires at least some text in the body part,
                // so we add a whitespace if needed
                if (bodyContainer.InnerLength == 0)
                {
                    // Setting InnerHtml changes the parsed node in place before it is converted,
                    // so the body comes out as one span holding a single space. Only a body with
                    // zero inner length is filled. On the long-text path, whitespace outside spans
                    // was already removed, which is how a body of spaces ends up here. Outline
                    // texts skip that removal, so there a space-only body keeps its text node,
                    // which GettgMlText then skips as blank.
                    bodyContainer.InnerHtml = "<span> </span>";
                }

                textComplement.ComplBody = GettgMlText(bodyContainer);
            }
            else if (exportOptions?.GaebxmlV32Options?.ForceIncludeEmptyTextAdditions == true)
            {
                // When there is no body div at all, a body is added only if
                // ForceIncludeEmptyTextAdditions is set; null options or null GaebxmlV32Options
                // count as not set. Otherwise ComplBody stays unset, while caption and tail are
                // still read below.
                textComplement.ComplBody = new tgMLText()
                    {Items = new List<object>() {new tgspan() {Value = " "}}};
            }

            // Tail
            var tailContainer = textAdditionNode.Descendants()
                .FirstOrDefault(d => d.Name == "div" && d.HasClass("text-addition-tail"));

            if (tailContainer != null)
            {
                textComplement.ComplTail = GettgMlText(tailContainer);
            }

            return textComplement;
        }

        /// <summary>
        /// Builds a plain div for multi-line text and copies its class and style. Only span and br
        /// children map directly. Nested p and div children, text-addition divs among them, are
        /// flattened to plain-text spans.
        /// </summary>
        private static tgdiv CreateTgdiv(HtmlNode divNode)
        {
            var text = new tgdiv();

            var htmlclass = divNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (htmlclass != null)
            {
                text.@class = htmlclass.Value;
            }

            var style = divNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (style != null)
            {
                text.style = style.Value;
            }

            if (divNode.HasChildNodes)
            {
                text.Items = new List<object>();

                foreach (var child in divNode.ChildNodes)
                {
                    switch (child.Name)
                    {
                        case "span":
                            text.Items.Add(CreateTgSpan(child, out _));
                            break;
                        case "br":
                            text.Items.Add(string.Empty);
                            break;
                        default:
                            if (string.IsNullOrWhiteSpace(child.OuterHtml))
                            {
                                continue;
                            }
                            var unknownElementNodes = ReplaceUnknownElementWithSpanElements(child);
                            for (var counter = 0; counter < unknownElementNodes.Count; counter++)
                            {
                                text.Items.Add(unknownElementNodes[counter]);

                                // Line breaks are added after every p element
                                if (counter != unknownElementNodes.Count - 1)
                                {
                                    text.Items.Add(string.Empty);
                                }
                            }
                            break;
                    }
                }
            }

            return text;
        }

        /// <summary>
        /// Builds a div for long texts. Unlike CreateTgdiv, it turns text-addition divs and
        /// textcomplement elements into text complements. Other divs, paragraphs, lists and tables
        /// are flattened through the default branch.
        /// </summary>
        private static tgdivTC CreateTgDivTc(HtmlNode divNode, GAEBExportOptions exportOptions)
        {
            var text = new tgdivTC();

            var htmlclass = divNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (htmlclass != null)
            {
                text.@class = htmlclass.Value;
            }

            var style = divNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (style != null)
            {
                text.style = style.Value;
            }

            if (divNode.HasChildNodes)
            {
                text.Items = new List<object>();

                var filteredNodes = divNode.ChildNodes.HoistTextAdditionsNestedInSpan();
                foreach (var child in filteredNodes)
                {
                    switch (child.Name)
                    {
                        case "span":
                            text.Items.Add(CreateTgSpan(child, out _));
                            break;
                        case "br":
                            text.Items.Add(string.Empty);
                            break;
                        case "div" when HtmlLongTextUtility.IsTextAdditionSegment(child):
                            text.Items.Add(CreateTgTextComplement(child, exportOptions));
                            break;
                        case "textcomplement":
                            text.Items.Add(CreateTgTextComplement(child, exportOptions));
                            break;
                        default:
                            if (string.IsNullOrWhiteSpace(child.OuterHtml))
                            {
                                continue;
                            }
                            var unknownElementNodes = ReplaceUnknownElementWithSpanElements(child);
                            for (var counter = 0; counter < unknownElementNodes.Count; counter++)
                            {
                                text.Items.Add(unknownElementNodes[counter]);

                                // Line breaks are added after every p element
                                if (counter != unknownElementNodes.Count - 1)
                                {
                                    text.Items.Add(string.Empty);
                                }
                            }

                            // After a flattened paragraph, one more empty br is added so that the
                            // following content starts on a new line. Example:
                            // "<div><p>A</p><p>B</p></div>", with each paragraph converting to one
                            // line, yields span A, br, span B, br.
                            if (child.Name == "p")
                            {
                                text.Items.Add(string.Empty);
                            }
                            break;
                    }
                }
            }

            return text;
        }

        /// <summary>
        /// class, style and start are copied as written. Only direct li children are converted, in
        /// order; other direct children are left out. The li list is assigned even when it is
        /// empty.
        /// </summary>
        private static tgolTC CreateTgOlTc(HtmlNode olNode, GAEBExportOptions exportOptions)
        {
            var olTc = new tgolTC();

            var htmlclass = olNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (htmlclass != null)
            {
                olTc.@class = htmlclass.Value;
            }

            var style = olNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (style != null)
            {
                olTc.style = style.Value;
            }

            var start = olNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "start", StringComparison.OrdinalIgnoreCase));
            if (start != null)
            {
                olTc.start = start.Value;
            }

            olTc.li = olNode.ChildNodes.Where(node => node.Name == "li").Select(x => CreateTgLiTc(x, exportOptions)).ToList();

            return olTc;
        }

        /// <summary>
        /// Works like CreateTgOlTc without a start attribute: only direct li children become list
        /// items, in source order.
        /// </summary>
        private static tgulTC CreateTgUlTc(HtmlNode ulNode, GAEBExportOptions exportOptions)
        {
            var ulTc = new tgulTC();

            var htmlclass = ulNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (htmlclass != null)
            {
                ulTc.@class = htmlclass.Value;
            }

            var style = ulNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (style != null)
            {
                ulTc.style = style.Value;
            }

            ulTc.li = ulNode.ChildNodes.Where(node => node.Name == "li").Select(x => CreateTgLiTc(x, exportOptions)).ToList();

            return ulTc;
        }

        /// <summary>
        /// Accepts the widest set of children among the list builders: nested ul and ol recurse
        /// through their own builders, and paragraphs, divs and text complements are mapped too.
        /// There is no table or image case, so those children are flattened to plain-text spans.
        /// </summary>
        private static tgliTC CreateTgLiTc(HtmlNode liNode, GAEBExportOptions exportOptions)
        {
            var tgliTC = new tgliTC();

            var htmlclass = liNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (htmlclass != null)
            {
                tgliTC.@class = htmlclass.Value;
            }

            var style = liNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (style != null)
            {
                tgliTC.style = style.Value;
            }

            if (liNode.ChildNodes.Any())
            {
                tgliTC.Items = new List<object>();

                var filteredChildNodes = liNode.ChildNodes.HoistTextAdditionsNestedInSpan();
                foreach (var child in filteredChildNodes)
                {
                    switch (child.Name)
                    {
                        case "span":
                            tgliTC.Items.Add(CreateTgSpan(child, out _));
                            break;
                        case "br":
                            tgliTC.Items.Add(string.Empty);
                            break;
                        case "p":
                            tgliTC.Items.Add(CreateTgPtc(child, exportOptions));
                            break;
                        case "ul":
                            tgliTC.Items.Add(CreateTgUlTc(child, exportOptions));
                            break;
                        case "ol":
                            tgliTC.Items.Add(CreateTgOlTc(child, exportOptions));
                            break;
                        case "div":
                            if (HtmlLongTextUtility.IsTextAdditionSegment(child))
                            {
                                tgliTC.Items.Add(CreateTgTextComplement(child, exportOptions));
                            }
                            else
                            {
                                tgliTC.Items.Add(CreateTgDivTc(child, exportOptions));
                            }
                            break;
                        case "textcomplement":
                            tgliTC.Items.Add(CreateTgTextComplement(child, exportOptions));
                            break;
                        default:
                            if (string.IsNullOrWhiteSpace(child.OuterHtml))
                            {
                                continue;
                            }
                            var unknownElementNodes = ReplaceUnknownElementWithSpanElements(child);
                            for (var counter = 0; counter < unknownElementNodes.Count; counter++)
                            {
                                tgliTC.Items.Add(unknownElementNodes[counter]);

                                // Line breaks are added after every p element
                                if (counter != unknownElementNodes.Count - 1)
                                {
                                    tgliTC.Items.Add(string.Empty);
                                }
                            }
                            break;
                    }
                }
            }

            return tgliTC;
        }

        /// <summary>
        /// Copies the table attributes. border is taken only when it parses as an integer, while
        /// cellpadding, height and width are copied as written. align accepts only right, left and
        /// center, so justify leaves it unset. frame accepts four exact values, and org is set only
        /// for the exact value "TAB".
        /// </summary>
        private static tgtableTC CreateTgTableTc(HtmlNode tableNode, GAEBExportOptions exportOptions)
        {
            var tableTc = new tgtableTC();

            var htmlclass = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (htmlclass != null)
            {
                tableTc.@class = htmlclass.Value;
            }

            var style = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (style != null)
            {
                tableTc.style = style.Value;
            }

            var border = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "border", StringComparison.OrdinalIgnoreCase) && int.TryParse(attribute.Value, out var result));
            if (border != null)
            {
                tableTc.border = border.Value;
            }

            var cellpadding = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "cellpadding", StringComparison.OrdinalIgnoreCase));
            if (cellpadding != null)
            {
                tableTc.cellpadding = cellpadding.Value;
            }

            var height = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "height", StringComparison.OrdinalIgnoreCase));
            if (height != null)
            {
                tableTc.height = height.Value;
            }

            var width = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "width", StringComparison.OrdinalIgnoreCase));
            if (width != null)
            {
                tableTc.width = width.Value;
            }

            var align = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "align", StringComparison.OrdinalIgnoreCase));
            if (align != null)
            {
                switch (align.Value)
                {
                    case "right":
                        tableTc.align = tgAttAlignTable.right;
                        break;
                    case "left":
                        tableTc.align = tgAttAlignTable.left;
                        break;
                    case "center":
                        tableTc.align = tgAttAlignTable.center;
                        break;

                }
            }

            var frame = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "frame", StringComparison.OrdinalIgnoreCase)); //box , hsides , void , vsides
            if (frame != null)
            {
                switch (frame.Value)
                {
                    case "box":
                        tableTc.frame = tgAttFrame.box;
                        break;
                    case "hsides":
                        tableTc.frame = tgAttFrame.hsides;
                        break;
                    case "void":
                        tableTc.frame = tgAttFrame.@void;
                        break;
                    case "vsides":
                        tableTc.frame = tgAttFrame.vsides;
                        break;

                }
            }

            var org = tableNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "org", StringComparison.OrdinalIgnoreCase));
            if (org != null && org.Value == "TAB")
            {
                tableTc.org = tgAttOrg.TAB;
            }

            // Rows are gathered as direct tr children first, then rows under thead, then rows
            // under tbody, and Union drops any node already seen. Example: source order tbody,
            // then a direct tr, is written with the direct tr first. Rows under tfoot, or nested
            // more deeply, are not collected. tr stays unset when no rows are found.
            var tableChildns = tableNode.ChildNodes
                .Where(childNode => childNode.Name == "tr")
                .Union(tableNode.ChildNodes.Where(childNode => childNode.Name == "thead").SelectMany(childNode => childNode.ChildNodes.Where(secondChild => secondChild.Name == "tr")))
                .Union(tableNode.ChildNodes.Where(childNode => childNode.Name == "tbody").SelectMany(childNode => childNode.ChildNodes.Where(secondChild => secondChild.Name == "tr")))
                .ToList();
            if (tableChildns.Any())
            {
                tableTc.tr = tableChildns.Select(x => CreateTgTrTc(x, exportOptions)).ToList();
            }

            return tableTc;
        }

        /// <summary>
        /// align and valign are matched exactly, as in the other builders. td and th cells go into
        /// separate lists, each in source order, and each list is assigned only when it has
        /// entries.
        /// </summary>
        private static tgtrTC CreateTgTrTc(HtmlNode trNode, GAEBExportOptions exportOptions)
        {
            var trTc = new tgtrTC();
            var align = trNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "align", StringComparison.OrdinalIgnoreCase));
            if (align != null)
            {
                switch (align.Value)
                {
                    case "right":
                        trTc.align = tgAttAlign.right;
                        break;
                    case "left":
                        trTc.align = tgAttAlign.left;
                        break;
                    case "center":
                        trTc.align = tgAttAlign.center;
                        break;
                    case "justify":
                        trTc.align = tgAttAlign.justify;
                        break;
                }
            }

            var htmlclass = trNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (htmlclass != null)
            {
                trTc.@class = htmlclass.Value;
            }

            var style = trNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (style != null)
            {
                trTc.style = style.Value;
            }

            var valign = trNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "valign", StringComparison.OrdinalIgnoreCase));
            if (valign != null)
            {
                switch (valign.Value)
                {
                    case "bottom":
                        trTc.valign = tgAttValign.bottom;
                        break;
                    case "middle":
                        trTc.valign = tgAttValign.middle;
                        break;
                    case "top":
                        trTc.valign = tgAttValign.top;
                        break;
                }
            }

            var tdChilds = trNode.ChildNodes.Where(childNode => string.Equals(childNode.Name, "td", StringComparison.OrdinalIgnoreCase)).Select(x => GetTgTdTc(x, exportOptions)).ToList();
            if (tdChilds.Any())
            {
                trTc.td = tdChilds;
            }

            var thChilds = trNode.ChildNodes.Where(childNode => string.Equals(childNode.Name, "th", StringComparison.OrdinalIgnoreCase)).Select(x => GetTgThTc(x, exportOptions)).ToList();
            if (thChilds.Any())
            {
                trTc.th = thChilds;
            }

            return trTc;
        }

        /// <summary>
        /// tgth holds plain content types, but the builders here produce TC types. So paragraphs,
        /// lists and divs are built as TC objects, serialized to XML text, have their root tag
        /// renamed from the TC name to the plain name, and are deserialized as the plain type. A
        /// div is built with CreateTgDivTc whether or not it is a text-addition segment.
        /// </summary>
        private static tgth GetTgThTc(HtmlNode thNode, GAEBExportOptions exportOptions)
        {
            var th = new tgth();

            var htmlclass = thNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (htmlclass != null)
            {
                th.@class = htmlclass.Value;
            }

            var style = thNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (style != null)
            {
                th.style = style.Value;
            }

            var align = thNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "align", StringComparison.OrdinalIgnoreCase));
            if (align != null)
            {
                switch (align.Value)
                {
                    case "right":
                        th.align = tgAttAlign.right;
                        break;
                    case "left":
                        th.align = tgAttAlign.left;
                        break;
                    case "center":
                        th.align = tgAttAlign.center;
                        break;
                    case "justify":
                        th.align = tgAttAlign.justify;
                        break;
                }
            }

            var valign = thNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "valign", StringComparison.OrdinalIgnoreCase));
            if (valign != null)
            {
                switch (valign.Value)
                {
                    case "bottom":
                        th.valign = tgAttValign.bottom;
                        break;
                    case "middle":
                        th.valign = tgAttValign.middle;
                        break;
                    case "top":
                        th.valign = tgAttValign.top;
                        break;
                }
            }


            if (thNode.ChildNodes.Any())
            {
                th.Items = new List<object>();

                foreach (var child in thNode.ChildNodes)
                {
                    switch (child.Name)
                    {
                        case "span":
                            th.Items.Add(CreateTgSpan(child, out _));
                            break;
                        case "br":
                            th.Items.Add(string.Empty);
                            break;
                        case "p":
                            var childValue = CreateTgPtc(child, exportOptions);
                            var serialized = childValue.Serialize();
                            // The Replace calls change only tags that start with the exact TC type
                            // name. The conversion therefore depends on Serialize writing that
                            // type name as the tag name, and tags of nested content with other
                            // names are left as written.
                            var childValueAsText = serialized.Replace("<tgpTC", "<tgp").Replace("</tgpTC", "</tgp");
                            var deserialized = tgp.Deserialize(childValueAsText);
                            th.Items.Add(deserialized);
                            break;
                        case "table":
                            var tableValue = CreateTgTableTc(child, exportOptions);
                            var tableAsText = tableValue.Serialize();
                            // A table nests rows, cells and their content, which carry several TC
                            // tag names, so the whole text is rewritten with
                            // HtmlTableNodeCleaningRegex and the replacement "$1tg$2" before it is
                            // deserialized into tgtable.
                            var withoutBrAndImgElemets = RegexUtilities.HtmlTableNodeCleaningRegex.Replace(tableAsText, "$1tg$2");
                            var tableChildNode = tgtable.Deserialize(withoutBrAndImgElemets);
                            th.Items.Add(tableChildNode);
                            break;
                        case "ul":
                            var childUl = CreateTgUlTc(child, exportOptions);
                            var serializeUl = childUl.Serialize();
                            var childUlAsText = serializeUl.Replace("<tgulTC", "<tgul").Replace("</tgulTC", "</tgul");
                            var deserializeUl = tgul.Deserialize(childUlAsText);
                            th.Items.Add(deserializeUl);
                            break;
                        case "ol":
                            var childOl = CreateTgOlTc(child, exportOptions);
                            var serializeOl = childOl.Serialize();
                            var childOlAsText = serializeOl.Replace("<tgolTC", "<tgol").Replace("</tgolTC", "</tgol");
                            var deserializeOl = tgol.Deserialize(childOlAsText);
                            th.Items.Add(deserializeOl);
                            break;
                        case "div":
                            var childDiv = CreateTgDivTc(child, exportOptions);
                            var serializeDiv = childDiv.Serialize();
                            var childDivAsText = serializeDiv.Replace("<tgdivTC", "<tgdiv").Replace("</tgdivTC", "</tgdiv");
                            var deserializeDiv = tgdiv.Deserialize(childDivAsText);
                            th.Items.Add(deserializeDiv);
                            break;
                        default:
                            if (string.IsNullOrWhiteSpace(child.OuterHtml))
                            {
                                continue;
                            }
                            var unknownElementNodes = ReplaceUnknownElementWithSpanElements(child);
                            for (var counter = 0; counter < unknownElementNodes.Count; counter++)
                            {
                                th.Items.Add(unknownElementNodes[counter]);

                                // Line breaks are added after every p element
                                if (counter != unknownElementNodes.Count - 1)
                                {
                                    th.Items.Add(string.Empty);
                                }
                            }
                            break;
                    }
                }
            }
            return th;
        }

        /// <summary>
        /// Converts the node's whole outer HTML to plain text, splits it with LinebreakRegex and
        /// makes one tgspan per piece, in order. Blank text gives an empty list, so callers add
        /// neither spans nor line breaks for that node. Callers insert an empty br item between
        /// consecutive spans but not after the last one.
        /// </summary>
        private static List<tgspan> ReplaceUnknownElementWithSpanElements(HtmlNode inputNode)
        {
            var htmlAsPlainText = inputNode.OuterHtml.ConvertHtmlToPlaintext(true);
            var result = new List<tgspan>();
            if (!string.IsNullOrWhiteSpace(htmlAsPlainText))
            {
                var textLines = RegexUtilities.LinebreakRegex.Split(htmlAsPlainText);
                foreach (var line in textLines)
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
        /// Builds a body cell. It maps the same children as CreateTgLiTc and also nested tables.
        /// colspan and rowspan are copied as written, but only when they parse as integers: "2" is
        /// kept, "2x" is dropped.
        /// </summary>
        private static tgtdTC GetTgTdTc(HtmlNode tdNode, GAEBExportOptions exportOptions)
        {
            var td = new tgtdTC();

            var htmlclass = tdNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (htmlclass != null)
            {
                td.@class = htmlclass.Value;
            }

            var style = tdNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (style != null)
            {
                td.style = style.Value;
            }

            var align = tdNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "align", StringComparison.OrdinalIgnoreCase));
            if (align != null)
            {
                switch (align.Value)
                {
                    case "right":
                        td.align = tgAttAlign.right;
                        break;
                    case "left":
                        td.align = tgAttAlign.left;
                        break;
                    case "center":
                        td.align = tgAttAlign.center;
                        break;
                    case "justify":
                        td.align = tgAttAlign.justify;
                        break;
                }
            }

            var valign = tdNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "valign", StringComparison.OrdinalIgnoreCase));
            if (valign != null)
            {
                switch (valign.Value)
                {
                    case "bottom":
                        td.valign = tgAttValign.bottom;
                        break;
                    case "middle":
                        td.valign = tgAttValign.middle;
                        break;
                    case "top":
                        td.valign = tgAttValign.top;
                        break;
                }
            }

            var colspan = tdNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "colspan", StringComparison.OrdinalIgnoreCase) && int.TryParse(attribute.Value, out var result));
            if (colspan != null)
            {
                td.colspan = colspan.Value;
            }

            var rowspan = tdNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "rowspan", StringComparison.OrdinalIgnoreCase) && int.TryParse(attribute.Value, out var result));
            if (rowspan != null)
            {
                td.rowspan = rowspan.Value;
            }
            
            if (tdNode.ChildNodes.Any())
            {
                td.Items = new List<object>();

                var filteredChildNodes = tdNode.ChildNodes.HoistTextAdditionsNestedInSpan();
                foreach (var child in filteredChildNodes)
                {
                    switch (child.Name)
                    {
                        case "span":
                            td.Items.Add(CreateTgSpan(child, out _));
                            break;
                        case "br":
                            td.Items.Add(string.Empty);
                            break;
                        case "p":
                            td.Items.Add(CreateTgPtc(child, exportOptions));
                            break;
                        case "table":
                            td.Items.Add(CreateTgTableTc(child, exportOptions));
                            break;
                        case "ul":
                            td.Items.Add(CreateTgUlTc(child, exportOptions));
                            break;
                        case "ol":
                            td.Items.Add(CreateTgOlTc(child, exportOptions));
                            break;
                        case "div":
                            // Both branches end with break because a C# switch section may not
                            // fall through into the next case label.
                            if (HtmlLongTextUtility.IsTextAdditionSegment(child))
                            {
                                td.Items.Add(CreateTgTextComplement(child, exportOptions));
                                break;
                            }
                            else
                            {
                                td.Items.Add(CreateTgDivTc(child, exportOptions));
                                break;
                            }
                        case "textcomplement":
                            td.Items.Add(CreateTgTextComplement(child, exportOptions));
                            break;
                        default:
                            if (string.IsNullOrWhiteSpace(child.OuterHtml))
                            {
                                continue;
                            }
                            var unknownElementNodes = ReplaceUnknownElementWithSpanElements(child);
                            for (var counter = 0; counter < unknownElementNodes.Count; counter++)
                            {
                                td.Items.Add(unknownElementNodes[counter]);

                                // Line breaks are added after every p element
                                if (counter != unknownElementNodes.Count - 1)
                                {
                                    td.Items.Add(string.Empty);
                                }
                            }
                            break;
                    }
                }
            }
            return td;
        }

        /// <summary>
        /// Builds a paragraph for long texts. Images are mapped both as direct children and from
        /// inside spans, and text additions become text complements. Tables, lists and divs that
        /// are not additions fall to the default branch and are flattened to plain-text spans.
        /// </summary>
        private static tgpTC CreateTgPtc(HtmlNode pNode, GAEBExportOptions exportOptions)
        {
            var text = new tgpTC();

            var htmlclass = pNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (htmlclass != null)
            {
                text.@class = htmlclass.Value;
            }

            var style = pNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (style != null)
            {
                text.style = style.Value;
            }
            
            if (pNode.ChildNodes.Any())
            {
                text.Items = new List<object>();

                var filteredNodes = pNode.ChildNodes.HoistTextAdditionsNestedInSpan();
                foreach (var child in filteredNodes)
                {
                    switch (child.Name)
                    {
                        case "br":
                            text.Items.Add(string.Empty);
                            break;
                        case "img":
                        case "image":
                            var tgImage = CreateTgImage(child);
                            if (tgImage == null)
                            {
                                continue;
                            }
                            text.Items.Add(tgImage);
                            break;
                        case "span":
                            text.Items.Add(CreateTgSpan(child, out var imageNodes));
                            if (imageNodes?.Any() ?? false)
                            {
                                // The span's images follow the span item as siblings, in the same
                                // order FillFTextWithItems uses. Here there is no element-name
                                // list to keep aligned.
                                text.Items.AddRange(imageNodes);
                            }
                            break;
                        case "div" when HtmlLongTextUtility.IsTextAdditionSegment(child):
                            // Text additions as children: Ignore div indentation on export
                            text.Items.Add(CreateTgTextComplement(child, exportOptions));
                            break;
                        case "textcomplement":
                            // Deprecated, as per GAEB DA XML 3.2 2019 Errata, replaced by div elements
                            text.Items.Add(CreateTgTextComplement(child, exportOptions));
                            break;
                        default:
                            if (string.IsNullOrWhiteSpace(child.OuterHtml))
                            {
                                continue;
                            }
                            var unknownElementNodes = ReplaceUnknownElementWithSpanElements(child);
                            for (var counter = 0; counter < unknownElementNodes.Count; counter++)
                            {
                                text.Items.Add(unknownElementNodes[counter]);

                                // Line breaks are added after every p element
                                if (counter != unknownElementNodes.Count - 1)
                                {
                                    text.Items.Add(string.Empty);
                                }
                            }
                            break;
                    }
                }
            }

            return text;
        }

        /// <summary>
        /// The span's Value is its whole inner text, so nested markup inside the span is merged
        /// into one string and its formatting is dropped. imageNodes is null when the span has no
        /// img or image child, but an empty list when every image fails CreateTgImage, which is why
        /// callers test it with ?.Any().
        /// </summary>
        private static tgspan CreateTgSpan(HtmlNode spanNode, out List<tgImage> imageNodes)
        {
            var span = new tgspan();

            var htmlclass = spanNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "class", StringComparison.OrdinalIgnoreCase));
            if (htmlclass != null)
            {
                span.@class = htmlclass.Value;
            }

            var style = spanNode.Attributes.FirstOrDefault(attribute => string.Equals(attribute.Name, "style", StringComparison.OrdinalIgnoreCase));
            if (style != null)
            {
                span.style = style.Value;
            }

            var images = spanNode.ChildNodes.Where(cn => cn.Name == "img" || cn.Name == "image").ToList();
            if (images.Any())
            {
                imageNodes = new List<tgImage>();
                foreach (var image in images)
                {
                    var tgImage = CreateTgImage(image);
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

            // DeEntitize decodes HTML entities. Example: "<span>A &amp; <b>B</b></span>" gives "A
            // & B", and an image child adds no text.
            span.Value = HtmlEntity.DeEntitize(spanNode.InnerText);
            return span;
        }

        /// <summary>
        /// Builds the outline text from the short text, or returns null for a null input or a blank
        /// short text on an item that is not an addition.
        /// </summary>
        private static tgOutlineText OutlineTextFromShortText(IDescription input, GAEBExportOptions exportOptions)
        {
            if (input == null)
            {
                return null;
            }

            // The emptiness test reads ShortText, while the content below comes from
            // HtmlShortText. An addition whose ShortText is blank passes this test and gets the
            // single-empty-span outline when HtmlShortText is blank as well.
            if (string.IsNullOrWhiteSpace(input.ShortText) && input.AdditionType == AdditionType.None)
            {
                return null;
            }

            tgOutlineText outlineText;

            // If the html short text is empty, an outline text
            // with a single empty span is exported
            if (string.IsNullOrWhiteSpace(input.HtmlShortText))
            {
                outlineText = new tgOutlineText
                {
                    OutlTxt = new tgOutlTxt
                    {
                        Items = new List<object>
                        {
                            new tgMLText
                            {
                                Items = new List<object>
                                {
                                    new tgspan()
                                }
                            }
                        }
                    }
                };
            }
            else
            {
                outlineText = new tgOutlineText();

                // Check for occurences of text additions in additional GaebXml formats
                // non-div containing formats of text additions will not be recognized as such,
                // but still be included in the GAEB file
                var htmlDoc = new HtmlDocument();
                htmlDoc.LoadHtml(input.HtmlShortText);
                var htmlPartsToBeAddedToMlText = new List<HtmlNode>();
                // Top-level nodes are grouped: consecutive ordinary nodes are collected and
                // written out as one tgMLText whenever a text-addition div interrupts them, so the
                // source order is kept. Example: p, an addition div, span, br gives tgMLText(p),
                // TextComplement, tgMLText(span, br). The test is the class "text-addition", not
                // the buyer or bidder classes that long texts check.
                foreach (var node in htmlDoc.DocumentNode.ChildNodes)
                {
                    if (node.Name == "div" && node.HasClass("text-addition"))
                    {
                        if (htmlPartsToBeAddedToMlText.Any())
                        {
                            // These Add calls expect new tgOutlineText() to come with OutlTxt and
                            // its Items list already created, since nothing here creates them.
                            outlineText.OutlTxt.Items.Add(GettgMlText(htmlPartsToBeAddedToMlText));
                            htmlPartsToBeAddedToMlText.Clear();
                        }

                        var textAdditionComplement = CreateTgTextComplement(node, exportOptions);
                        if (textAdditionComplement != null)
                        {
                            outlineText.OutlTxt.Items.Add(textAdditionComplement);
                        }
                    }
                    else
                    {
                        htmlPartsToBeAddedToMlText.Add(node);
                    }
                }

                // Parse the leftovers, if any
                if (htmlPartsToBeAddedToMlText.Any())
                {
                    outlineText.OutlTxt.Items.Add(GettgMlText(htmlPartsToBeAddedToMlText));
                }
            }

            // Only OutlTSA is set here. A bidder addition leaves the outline flags
            // at their defaults.
            if (input.AdditionType == AdditionType.ByBuyer)
            {
                // This applies to both branches above, so a buyer addition with an empty HTML
                // short text still gets OutlTSA set to No.
                outlineText.OutlTSA = tgYesNo.No;
            }

            return outlineText;
        }
    }
}
