/*
 * Converts a long-text description between an ordered list of segments and a single HTML string,
 * in both directions. ToHtmlLongText renders each segment as HTML lines and hands text additions
 * to GetHtmlTextAddition, which writes a div.text-addition-container with metadata attributes and
 * caption, body and tail child divs. FromHtmlLongText splits HTML on the container and
 * bidder-comment classes and rebuilds segments. GetTextAdditionSegment reads back exactly the
 * classes and attributes GetHtmlTextAddition writes, so the two must change together. Each public
 * method except the HtmlNode overload of IsTextAdditionSegment first calls
 * EnsureHtmlAgilityPackLegacyBehavior.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Dravitia.TextConverter;
using Dravitia.TextConverter.Html;
using Dravitia.TextConverter.Rtf;
using HtmlAgilityPack;

namespace Dravitia.AVA.Utilities.HtmlTextAdditions
{
    public static class HtmlLongTextUtility
    {
        /// <summary>
        /// Class names handed to the splitter in FromHtmlLongText; they match the wrapper classes
        /// ToHtmlLongText writes for text additions and bidder comments, so renaming one side
        /// breaks the round trip.
        /// </summary>
        private static readonly string[] _textAdditionCssClassesToSplitOn = 
        {
            "text-addition-container",
            "bidder-comment"
        };

        /// <summary>
        /// Appends one HTML chunk per segment, each followed by a newline, in list order; the
        /// converter is used only for images and the whitespace flag only for plain-text
        /// conversion.
        /// </summary>
        public static string ToHtmlLongText(List<LongTextSegment> segments, bool insertLineBreaksAfterSegments = false, bool keepWhitespaceAtLineEnds = false, IRtfImageConverter imageConverter = null)
        {
            HtmlAgilityPackLegacyBehaviorHelper.EnsureHtmlAgilityPackLegacyBehavior();

            if (segments == null)
            {
                throw new ArgumentNullException(nameof(segments));
            }

            if (segments.Count == 0)
            {
                // An empty list returns null, not an empty string, while a null list throws above.
                return null;
            }

            var stringBuilder = new StringBuilder();
            for (var segmentIndex = 0; segmentIndex < segments.Count; segmentIndex++)
            {
                var segment = segments[segmentIndex];
                switch (segment)
                {
                    case TextSegment textSegment:
                        // The div.bidder-comment wrapper is what FromHtmlLongText checks to set
                        // IsBidderComment again.
                        if (textSegment.IsBidderComment)
                        {
                            var htmlBidderCommentContent = TextToHtml.TransformPlaintextToHtml(textSegment.PlainText, keepWhitespaceAtLineEnds);
                            stringBuilder.AppendLine($"<div class=\"bidder-comment\">{htmlBidderCommentContent}</div>");
                            break;
                        }

                        stringBuilder.AppendLine(TextToHtml.TransformPlaintextToHtml(textSegment.PlainText, keepWhitespaceAtLineEnds));
                        break;
                    case ImageSegment imageSegment:
                        // Images go through the RTF image segment conversion; when that yields
                        // null or whitespace, nothing is appended for the image.
                        var converted = new RtfImageSegment
                        {
                            Content = imageSegment.ImageData,
                            ImageType = imageSegment.ImageType
                        }.ToHtmlImageTagOrNull(imageConverter);

                        if (string.IsNullOrWhiteSpace(converted))
                        {
                            break;
                        }

                        stringBuilder.AppendLine(converted);
                        break;
                    case TextAdditionSegment textAdditionSegment:
                        stringBuilder.AppendLine(GetHtmlTextAddition(textAdditionSegment, keepWhitespaceAtLineEnds));
                        break;
                    case HtmlTextSegment htmlTextSegment:
                        // Raw HTML segments are inserted verbatim, with no encoding or validation.
                        stringBuilder.AppendLine(htmlTextSegment.HtmlText);
                        break;
                    default:
                        // Any other LongTextSegment subclass throws, so a new segment kind needs
                        // its own case here.
                        throw new NotSupportedException($"The given type is not supported for transformation to Html. Given type: {segment.GetType()}");
                }

                // Breaks go between segments only: three segments get two br lines and a single
                // segment gets none.
                if (insertLineBreaksAfterSegments &&
                    segmentIndex < segments.Count - 1)
                {
                    stringBuilder.AppendLine("<br>");
                }
            }

            // Remove last newline characters
            return stringBuilder.ToString().TrimEnd();
        }

        /// <summary>
        /// Null, empty or whitespace input gives an empty list, never null, unlike ToHtmlLongText
        /// which returns null for an empty list.
        /// </summary>
        public static List<LongTextSegment> FromHtmlLongText(string htmlLongText)
        {
            HtmlAgilityPackLegacyBehaviorHelper.EnsureHtmlAgilityPackLegacyBehavior();

            var returnList = new List<LongTextSegment>();

            if (string.IsNullOrWhiteSpace(htmlLongText))
            {
                return returnList;
            }

            var textByClasses = HtmlToText.ConvertHtmlToPlaintextAndSplitByClassname(htmlLongText, _textAdditionCssClassesToSplitOn);
            foreach (var textByClass in textByClasses)
            {
                if (textByClass.ImageNode != null)
                {
                    // The src attribute is matched case-insensitively; an image node without one
                    // adds nothing.
                    var imageSource = textByClass.ImageNode.Attributes.FirstOrDefault(attribute => attribute.Name.Equals("src", StringComparison.OrdinalIgnoreCase));
                    if (imageSource != null)
                    {
                        // Only base64 data URIs for gif, png, jpg and jpeg are recognised, by
                        // case-insensitive prefix; any other source, such as a plain URL, is
                        // skipped by the continue below.
                        var isGif = imageSource.Value?.StartsWith("data:image/gif;base64,", StringComparison.OrdinalIgnoreCase) == true;
                        var isPng = imageSource.Value?.StartsWith("data:image/png;base64,", StringComparison.OrdinalIgnoreCase) == true;
                        var isJpg = imageSource.Value?.StartsWith("data:image/jpg;base64,", StringComparison.OrdinalIgnoreCase) == true;
                        var isJpeg = imageSource.Value?.StartsWith("data:image/jpeg;base64,", StringComparison.OrdinalIgnoreCase) == true;

                        var imageSegment = new ImageSegment();
                        string encodedData;
                        if (isGif)
                        {
                            encodedData = imageSource.Value.Substring("data:image/gif;base64,".Length);
                            imageSegment.ImageType = ImageType.Gif;
                        }
                        else if (isPng)
                        {
                            encodedData = imageSource.Value.Substring("data:image/png;base64,".Length);
                            imageSegment.ImageType = ImageType.Png;
                        }
                        else if (isJpg || isJpeg)
                        {
                            imageSegment.ImageType = ImageType.Jpg;
                            // Both jpg and jpeg map to ImageType.Jpg, and the stripped prefix is
                            // the one that matched, so "data:image/jpeg;base64,AAAA" loses 23
                            // characters and leaves "AAAA".
                            encodedData = isJpg
                                ? imageSource.Value.Substring("data:image/jpg;base64,".Length)
                                : imageSource.Value.Substring("data:image/jpeg;base64,".Length);
                        }
                        else
                        {
                            continue;
                        }

                        // Data that is not valid base64 throws FormatException and the image is
                        // dropped; the segment is added only after decoding succeeds.
                        try
                        {
                            imageSegment.ImageData = Convert.FromBase64String(encodedData);
                            returnList.Add(imageSegment);
                        }
                        catch (FormatException)
                        {

                        }
                    }
                }
                else if (IsTextAdditionSegment(textByClass.HtmlNode))
                {
                    // Containers are rebuilt from the node's classes and attributes, not from the
                    // split plain text.
                    returnList.Add(GetTextAdditionSegment(textByClass.HtmlNode));
                }
                else
                {
                    // Bidder comments are currently wrapped in a div.bidder-comment, but TextAdditionSegment contains new divs without this class
                    var isBidderComment = textByClass.HtmlNode?.HasClass("bidder-comment") == true;
                    returnList.Add(new TextSegment
                    {
                        PlainText = textByClass.Text,
                        IsBidderComment = isBidderComment
                    });
                }
            }
            return returnList;
        }

        /// <summary>
        /// True only for an element named exactly div that carries the text-addition-container
        /// class; a null node gives false.
        /// </summary>
        public static bool IsTextAdditionSegment(this HtmlNode node)
        {
            return node?.Name == "div" && node.HasClass("text-addition-container");
        }

        public static bool IsTextAdditionSegment(string html)
        {
            HtmlAgilityPackLegacyBehaviorHelper.EnsureHtmlAgilityPackLegacyBehavior();
            if (string.IsNullOrWhiteSpace(html))
            {
                return false;
            }
            // Parses the fragment into a node and applies the node check; blank input returns
            // false before any parsing.
            return IsTextAdditionSegment(HtmlNode.CreateNode(html));
        }

        /// <summary>
        /// Assumes htmlNode to be containing a text addition structure
        /// </summary>
        public static TextAdditionSegment GetTextAdditionSegment(HtmlNode node)
        {
            HtmlAgilityPackLegacyBehaviorHelper.EnsureHtmlAgilityPackLegacyBehavior();
            if (node == null)
            {
                throw new ArgumentNullException(nameof(node));
            }

            var textAdditionSegment = new TextAdditionSegment();
            // A missing or non-GUID id attribute leaves Id null instead of failing.
            if (Guid.TryParse(node.Attributes["id"]?.Value, out var id))
            {
                textAdditionSegment.Id = id;
            }
            textAdditionSegment.Label = node.Attributes["text-addition-label"]?.Value;

            // The node itself or any descendant with class text-addition-buyer makes this a buyer
            // addition; anything else defaults to ByBidder.
            var textAdditionType = node.DescendantsAndSelf().Any(n => n.HasClass("text-addition-buyer")) 
                ? LongTextAdditionType.ByBuyer
                : LongTextAdditionType.ByBidder;

            textAdditionSegment.LongTextAdditionType = textAdditionType;

            // Each part comes from the first descendant with its class, converted to plain text; a
            // missing part leaves its property null.
            var captionNode = node.Descendants().FirstOrDefault(d => d.HasClass("text-addition-caption"));
            if (captionNode != null)
            {
                textAdditionSegment.Caption = HtmlToText.ConvertHtmlToPlaintext(captionNode.InnerHtml, false);
            }
            var bodyNode = node.Descendants().FirstOrDefault(d => d.HasClass("text-addition-body"));
            if (bodyNode != null)
            {
                textAdditionSegment.Body = HtmlToText.ConvertHtmlToPlaintext(bodyNode.InnerHtml, false);
            }
            var tailNode = node.Descendants().FirstOrDefault(d => d.HasClass("text-addition-tail"));
            if (tailNode != null)
            {
                textAdditionSegment.Tail = HtmlToText.ConvertHtmlToPlaintext(tailNode.InnerHtml, false);
            }

            // These come from the same attributes GetHtmlTextAddition writes; an absent attribute
            // leaves the value null, as with Label above.
            textAdditionSegment.KindIdentifier = node.Attributes["kind-identifier"]?.Value;
            textAdditionSegment.BodyDecimal = node.Attributes["standard-reference-decimal"]?.Value;
            textAdditionSegment.BodyInteger = node.Attributes["standard-reference-integer"]?.Value;

            return textAdditionSegment;
        }

        /// <summary>
        /// Builds a container div, then the caption, body and tail divs that are not blank, each on
        /// its own line, then the closing tag.
        /// </summary>
        private static string GetHtmlTextAddition(TextAdditionSegment textAdditionSegment, bool keepWhitespaceAtLineEnds)
        {
            // Blank parts are left out entirely, so after a round trip they come back as null
            // rather than as the original whitespace.
            var textAdditionCaption = string.IsNullOrWhiteSpace(textAdditionSegment.Caption)
                ? string.Empty
                : $"<div class=\"text-addition text-addition-caption\">{TextToHtml.TransformPlaintextToHtml(textAdditionSegment.Caption, keepWhitespaceAtLineEnds)}</div>" + Environment.NewLine;
            var textAdditionBody = string.IsNullOrWhiteSpace(textAdditionSegment.Body)
                ? string.Empty
                : $"<div class=\"text-addition text-addition-body\">{TextToHtml.TransformPlaintextToHtml(textAdditionSegment.Body, keepWhitespaceAtLineEnds)}</div>" + Environment.NewLine;
            var textAdditionTail = string.IsNullOrWhiteSpace(textAdditionSegment.Tail)
                ? string.Empty
                : $"<div class=\"text-addition text-addition-tail\">{TextToHtml.TransformPlaintextToHtml(textAdditionSegment.Tail, keepWhitespaceAtLineEnds)}</div>" + Environment.NewLine;

            // Any type other than ByBuyer is written as text-addition-bidder, which
            // GetTextAdditionSegment reads back as ByBidder.
            var textAdditionType = textAdditionSegment.LongTextAdditionType == LongTextAdditionType.ByBuyer ? "text-addition-buyer" : "text-addition-bidder";
            // Id and the attributes below are written only when set; the string values are
            // HTML-encoded so quotes or angle brackets stay inside the attribute.
            var idString = !textAdditionSegment.Id.HasValue ? string.Empty : $" {"id"}=\"{textAdditionSegment.Id}\"";
            var labelSegment = string.IsNullOrWhiteSpace(textAdditionSegment.Label)
                ? String.Empty
                : $" text-addition-label=\"{WebUtility.HtmlEncode(textAdditionSegment.Label)}\"";

            var kindIdentifier = string.IsNullOrWhiteSpace(textAdditionSegment.KindIdentifier)
                ? string.Empty
                : $" kind-identifier=\"{WebUtility.HtmlEncode(textAdditionSegment.KindIdentifier)}\"";

            var decimalIdentifier = string.IsNullOrWhiteSpace(textAdditionSegment.BodyDecimal)
                ? string.Empty
                : $" standard-reference-decimal=\"{WebUtility.HtmlEncode(textAdditionSegment.BodyDecimal)}\"";

            var integerIdentifier = string.IsNullOrWhiteSpace(textAdditionSegment.BodyInteger)
                ? string.Empty
                : $" standard-reference-integer=\"{WebUtility.HtmlEncode(textAdditionSegment.BodyInteger)}\"";

            // For a buyer addition with only a body, this yields the opening div with classes
            // text-addition text-addition-container text-addition-buyer, a newline, the body div
            // and a newline, then the closing div.
            return $"<div class=\"text-addition text-addition-container {textAdditionType}\"{idString}{labelSegment}{kindIdentifier}{decimalIdentifier}{integerIdentifier}>" + Environment.NewLine +
                textAdditionCaption +
                textAdditionBody +
                textAdditionTail +
                "</div>";
        }
    }
}
