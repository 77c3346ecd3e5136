using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;
using Dravitia.AVA.Utilities.HtmlTextAdditions;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML
{
    /// <summary>
    /// Lifts text addition divs out of the spans that wrap them.
    /// </summary>
    internal static class GaebXmlHtmlLongTextExtentions
    {
        /// <summary>
        /// Long text additions are encoded as divs (own content element "TextAddition", html formatted),
        /// and nested in a span (content element (for the user), html formatted)
        /// Long text addition content elements can be reordered inside the rendered html doc,
        /// so we reorder that mess here, so that on re-import it's properly ordered
        /// </summary>
        /// <param name="nodes">Should be a HtmlNodeCollection of the body of a rendered html LongText</param>
        public static List<HtmlNode> HoistTextAdditionsNestedInSpan(this HtmlNodeCollection nodes)
        {
            // Only direct children of top-level spans are checked; deeper nesting is left as it
            // is.
            var textAdditionsNestedInSpan = nodes
                .Where(n => n.Name == "span"
                    && n.ChildNodes.Any(cn => cn.Name == "div"
                        && HtmlLongTextUtility.IsTextAdditionSegment(cn))).ToList();

            if (!textAdditionsNestedInSpan.Any())
            {
                // Nothing to hoist, so the original order is returned as a new list.
                return nodes.ToList();
            }

            var newNodes = new List<HtmlNode>();

            foreach (var node in nodes)
            {
                if (!textAdditionsNestedInSpan.Contains(node))
                {
                    newNodes.Add(node);
                    continue;
                }

                var childTextAdditions = node.ChildNodes.Where(cn => cn.Name == "div"
                        && HtmlLongTextUtility.IsTextAdditionSegment(cn)).ToList();
                // The span stays in place with its other content, and its text additions follow
                // right after it in their original order, e.g. span[a, div1, b, div2] becomes
                // span[a, b], div1, div2.
                newNodes.Add(node);
                foreach (var childTextAddition in childTextAdditions)
                {
                    // The divs are detached from the span so they are not emitted twice.
                    node.ChildNodes.Remove(childTextAddition);
                    newNodes.Add(childTextAddition);
                }
            }

            return newNodes;
        }
    }
}
