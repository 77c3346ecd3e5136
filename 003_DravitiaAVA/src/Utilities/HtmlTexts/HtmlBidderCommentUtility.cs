using System;
using System.Linq;
using Dravitia.AVA.Interfaces;
using Dravitia.TextConverter.Html;
using HtmlAgilityPack;

namespace Dravitia.AVA.Utilities.HtmlTexts
{
    /// <summary>
    /// The bidder comment is stored as a div with class "bidder-comment" inside the HTML long text.
    /// </summary>
    public static class HtmlBidderCommentUtility
    {
        /// <summary>
        /// Returns whether a given long text description contains a bidder comment section.
        /// </summary>
        public static bool HasBidderComment(this IDescription description)
        {
            if (description == null)
            {
                return false;
            }
            return description.HtmlLongText.HasBidderComment();
        }

        /// <summary>
        /// Returns whether a given html long text contains a bidder comment section.
        /// </summary>
        public static bool HasBidderComment(this string htmlLongText)
        {
            if (string.IsNullOrWhiteSpace(htmlLongText))
            {
                return false;
            }
            var htmlDocument = new HtmlDocument();
            htmlDocument.LoadHtml(htmlLongText ?? string.Empty);
            // The XPath compares the whole class attribute, so a div with extra classes next to
            // "bidder-comment" is not found here.
            var bidderCommentNode = htmlDocument.DocumentNode.SelectNodes("//div[@class='bidder-comment']");
            if (bidderCommentNode == null)
            {
                return false;
            }
            // SelectNodes returns null instead of an empty collection when nothing matches, which
            // is why null is checked first.
            return bidderCommentNode.Any();
        }

        /// <summary>
        /// Returns the bidder comment section of the given item's long text description.
        /// </summary>
        public static string GetBidderComment(this IDescription description)
        {
            if (description == null) throw new ArgumentNullException(nameof(description));
            // Returns null when the long text is empty or whitespace, or when it holds no comment.
            return description?.HtmlLongText.GetBidderComment();
        }

        /// <summary>
        /// Returns the bidder comment section of the given html long text.
        /// </summary>
        public static string GetBidderComment(this string htmlLongText)
        {
            if (string.IsNullOrWhiteSpace(htmlLongText))
            {
                return null;
            }

            HtmlAgilityPackLegacyBehaviorHelper.EnsureHtmlAgilityPackLegacyBehavior();
            var htmlDocument = new HtmlDocument();
            htmlDocument.LoadHtml(htmlLongText);
            return htmlDocument.DocumentNode.GetBidderComment();
        }

        /// <summary>
        /// Allows setting the bidder comment on a service item's long text description.
        /// This method assumes that the <see cref="htmlBidderComment"/> is not <see cref="HtmlEncode"/>ed,
        /// but should be inserted literally.
        /// </summary>
        /// <param name="description">
        /// The description on which the bidder comment should be set.
        /// If a bidder comment already exists, it is overwritten.
        /// </param>
        /// <param name="htmlBidderComment">
        /// The new bidder comment (html content) that should be added to a service item.
        /// </param>
        public static void SetBidderComment(this IDescription description, string htmlBidderComment)
        {
            if (description == null)
            {
                throw new ArgumentNullException(nameof(description));
            }

            description.HtmlLongText = description.HtmlLongText.SetBidderComment(htmlBidderComment);
        }

        /// <summary>
        /// Allows setting the bidder comment on an html string.
        /// This method assumes that the <see cref="htmlBidderComment"/> is not <see cref="HtmlEncode"/>ed,
        /// but should be inserted literally.
        /// </summary>
        /// <param name="htmlLongText">
        /// The original long text (html content) description on which the bidder comment should be set.
        /// If a bidder comment already exists, it is overwritten.
        /// </param>
        /// <param name="htmlBidderComment">
        /// The new bidder comment (html content) that should be added to a service item.
        /// </param>
        public static string SetBidderComment(this string htmlLongText, string htmlBidderComment)
        {
            // Every existing comment div is removed first, so calling this again replaces the
            // comment instead of adding another.
            var htmlDocument = new HtmlDocument();
            htmlDocument.LoadHtml(htmlLongText ?? string.Empty);
            var documentNode = htmlDocument.DocumentNode.RemoveExistingBidderComment();

            // An empty or whitespace comment only removes the existing one, which is how a comment
            // is cleared.
            if (string.IsNullOrWhiteSpace(htmlBidderComment))
            {
                return documentNode.OuterHtml;
            }

            var newBidderCommentNode = HtmlNode.CreateNode($"<div class=\"bidder-comment\">{htmlBidderComment}</div>");

            // With no original text the result is just the comment div, not wrapped in the parsed
            // document.
            if (string.IsNullOrWhiteSpace(htmlLongText))
            {
                return newBidderCommentNode.OuterHtml;
            }

            documentNode.AppendChild(newBidderCommentNode);
            return documentNode.OuterHtml;
        }

        /// <summary>
        /// Clears the bidder comment section from an html node.
        /// </summary>
        private static HtmlNode RemoveExistingBidderComment(this HtmlNode htmlNode)
        {
            // Remove all existing bidder comment groups
            var bidderCommentNodes = htmlNode.SelectNodes("//div[@class='bidder-comment']")
                ?.ToList();
            if (bidderCommentNodes != null)
            {
                foreach (var bidderCommentNode in bidderCommentNodes)
                {
                    bidderCommentNode.Remove();
                }
            }
            return htmlNode;
        }

        /// <summary>
        /// This method assumes that there is only one div.bidder-comment section.
        /// </summary>
        private static string GetBidderComment(this HtmlNode htmlNode)
        {
            // Only the first match is returned, and InnerHtml drops the wrapping div.
            var bidderCommentNode = htmlNode.SelectNodes("//div[@class='bidder-comment']")
                ?.FirstOrDefault();

            return bidderCommentNode?.InnerHtml;
        }
    }
}
