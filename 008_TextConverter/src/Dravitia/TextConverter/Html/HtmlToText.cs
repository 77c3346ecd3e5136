using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Dravitia.TextConverter.Html
{
    /// <summary>
    /// Converts HTML into plain text: block elements and list items start new lines, &lt;br&gt; breaks a
    /// line, tables are laid out by <see cref="HtmlTableConverter"/>, entities are decoded and
    /// whitespace is collapsed as a browser would.
    /// </summary>
    public static class HtmlToText
    {
        private static readonly HashSet<string> _blockElements = new HashSet<string>
        {
            "address", "article", "aside", "blockquote", "center", "dd", "div", "dl", "dt", "fieldset",
            "figcaption", "figure", "footer", "form", "h1", "h2", "h3", "h4", "h5", "h6", "header", "hr",
            "li", "main", "nav", "ol", "p", "pre", "section", "tr", "ul"
        };

        private static readonly HashSet<string> _elementsWithoutText = new HashSet<string>
        {
            "head", "script", "style", "title", "img", "image"
        };

        /// <summary>
        /// Converts HTML into plain text.
        /// </summary>
        /// <param name="html">The HTML to convert</param>
        /// <param name="isHeadlessFragment">True for a piece of a larger text (a cell, a span, a part of a
        /// long text): all of it is converted, and whitespace and line breaks at its start and end are
        /// kept. False for a text of its own: only the body is converted where there is one, and the
        /// result is trimmed.</param>
        /// <param name="preserveLinks">Whether the target of a link is written after its text, as "text (target)"</param>
        public static string ConvertHtmlToPlaintext(this string html, bool isHeadlessFragment = false, bool preserveLinks = false)
        {
            if (string.IsNullOrEmpty(html))
            {
                return string.Empty;
            }

            HtmlAgilityPackLegacyBehaviorHelper.EnsureHtmlAgilityPackLegacyBehavior();
            var document = new HtmlDocument();
            document.LoadHtml(html);
            var rootNode = isHeadlessFragment
                ? document.DocumentNode
                : document.DocumentNode.SelectSingleNode("//body") ?? document.DocumentNode;

            var builder = new StringBuilder();
            var pendingLineBreak = false;
            AppendNode(rootNode, builder, ref pendingLineBreak, preserveLinks, false);
            var text = builder.Replace('\u00A0', ' ').ToString();
            return isHeadlessFragment ? text : text.Trim();
        }

        /// <summary>
        /// Splits HTML at images and at elements that carry one of the given class names, and converts
        /// the HTML between them into plain text. The pieces come in document order; text that is only
        /// whitespace is left out.
        /// </summary>
        public static List<PlaintextSplitItem> ConvertHtmlToPlaintextAndSplitByClassname(string html, string[] classnames)
        {
            var result = new List<PlaintextSplitItem>();
            if (string.IsNullOrWhiteSpace(html))
            {
                return result;
            }

            HtmlAgilityPackLegacyBehaviorHelper.EnsureHtmlAgilityPackLegacyBehavior();
            var document = new HtmlDocument();
            document.LoadHtml(html);
            var textBetween = new StringBuilder();
            SplitNodes(document.DocumentNode.ChildNodes, classnames ?? new string[0], result, textBetween);
            AddTextBetween(result, textBetween);
            return result;
        }

        private static void SplitNodes(IEnumerable<HtmlNode> nodes, string[] classnames, List<PlaintextSplitItem> result, StringBuilder textBetween)
        {
            foreach (var node in nodes)
            {
                if (node.IsImageNode())
                {
                    AddTextBetween(result, textBetween);
                    result.Add(new PlaintextSplitItem { ImageNode = node });
                }
                else if (classnames.Any(node.HasClass))
                {
                    AddTextBetween(result, textBetween);
                    result.Add(new PlaintextSplitItem
                    {
                        HtmlNode = node,
                        Text = ConvertHtmlToPlaintext(node.InnerHtml)
                    });
                }
                else if (node.Descendants().Any(descendant => descendant.IsImageNode() || classnames.Any(descendant.HasClass)))
                {
                    SplitNodes(node.ChildNodes, classnames, result, textBetween);
                }
                else
                {
                    textBetween.Append(node.OuterHtml);
                }
            }
        }

        private static void AddTextBetween(List<PlaintextSplitItem> result, StringBuilder textBetween)
        {
            var text = ConvertHtmlToPlaintext(textBetween.ToString());
            textBetween.Clear();
            if (!string.IsNullOrWhiteSpace(text))
            {
                result.Add(new PlaintextSplitItem { Text = text });
            }
        }

        private static void AppendNode(HtmlNode node, StringBuilder builder, ref bool pendingLineBreak, bool preserveLinks, bool isPreformatted)
        {
            if (node.NodeType == HtmlNodeType.Comment || _elementsWithoutText.Contains(node.Name))
            {
                return;
            }
            if (node.NodeType == HtmlNodeType.Text)
            {
                AppendText(HtmlEntity.DeEntitize(((HtmlTextNode)node).Text), builder, ref pendingLineBreak, isPreformatted);
                return;
            }
            switch (node.Name)
            {
                case "br":
                    TrimTrailingSpaces(builder);
                    builder.Append(Environment.NewLine);
                    pendingLineBreak = false;
                    return;
                case "table":
                    // The table is laid out as text lines with padded columns, which are kept as they are
                    var table = HtmlTableConverter.TransformTableToPlaintext(HtmlTableConverter.GetTableHeaders(node), HtmlTableConverter.GetTableData(node));
                    pendingLineBreak = true;
                    AppendText(table, builder, ref pendingLineBreak, true);
                    pendingLineBreak = true;
                    return;
            }

            var isBlock = _blockElements.Contains(node.Name);
            pendingLineBreak |= isBlock;
            if (node.Name == "li")
            {
                var itemMarker = node.ParentNode?.Name == "ol"
                    ? (node.ParentNode.Elements("li").ToList().IndexOf(node) + 1) + ". "
                    : "- ";
                AppendText(itemMarker, builder, ref pendingLineBreak, true);
            }
            foreach (var childNode in node.ChildNodes)
            {
                AppendNode(childNode, builder, ref pendingLineBreak, preserveLinks, isPreformatted || node.Name == "pre");
            }
            if (preserveLinks && node.Name == "a")
            {
                var target = node.GetAttributeValue("href", null);
                if (!string.IsNullOrWhiteSpace(target) && HtmlEntity.DeEntitize(node.InnerText).Trim() != target)
                {
                    AppendText(" (" + target + ")", builder, ref pendingLineBreak, false);
                }
            }
            pendingLineBreak |= isBlock;
        }

        private static void AppendText(string text, StringBuilder builder, ref bool pendingLineBreak, bool isPreformatted)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            if (!isPreformatted)
            {
                text = Regex.Replace(text, "[ \t\r\n\f]+", " ");
                // Whitespace next to a line start or a block boundary is not shown
                if (text == " " && (pendingLineBreak || IsAtLineStart(builder)))
                {
                    return;
                }
            }
            if (pendingLineBreak && !IsAtLineStart(builder))
            {
                TrimTrailingSpaces(builder);
                builder.Append(Environment.NewLine);
            }
            pendingLineBreak = false;
            if (!isPreformatted && (IsAtLineStart(builder) || builder[builder.Length - 1] == ' '))
            {
                text = text.TrimStart(' ');
            }
            builder.Append(text);
        }

        private static bool IsAtLineStart(StringBuilder builder)
        {
            return builder.Length == 0 || builder[builder.Length - 1] == '\n';
        }

        private static void TrimTrailingSpaces(StringBuilder builder)
        {
            while (builder.Length > 0 && builder[builder.Length - 1] == ' ')
            {
                builder.Length--;
            }
        }
    }
}
