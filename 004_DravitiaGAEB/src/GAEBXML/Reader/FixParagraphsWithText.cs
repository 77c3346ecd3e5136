using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Dravitia.GAEB.GAEBXML.Reader
{
    // This deals with an obscurity in some GAEB XML files, where they
    // had a text element inside a paragraph - which is actually not against the
    // schema, because the text element is "mixed content", but it's an issue
    // on the deserialization when done schema-based - so we just wrap the text
    // element in a span, which uses the same logic as the GAEB XML rich text.
    public static class FixParagraphsWithText
    {
        // Fix the text nodes by taking the ComplCaption, ComplBody and ComplTail elements
        // and tags a text value inside of them (which is not allowed in a paragraph or within many
        // of those elements, so the SchemaBasedParser would throw an exception) into a span tag
        public static void FixXElementContent(XElement textComplementElement)
        {
            // Only the first ComplCaption descendant is handled; any further ones are left as they
            // are.
            var captionNode = textComplementElement.Descendants().FirstOrDefault(curr
                => curr.Name.LocalName == "ComplCaption");
            if (captionNode != null)
            {
                // Wraps only plain text with no child elements; content that already has markup is
                // left alone.
                if (!captionNode.Descendants().Any()
                    && !string.IsNullOrWhiteSpace(captionNode.Value))
                {
                    var spanNode = new XElement(captionNode.Name.Namespace + "span");
                    spanNode.SetValue(captionNode.Value);
                    captionNode.RemoveNodes();
                    captionNode.Add(spanNode);
                }

                // Runs after wrapping, so a caption that is empty or whitespace is removed rather
                // than kept as an empty span.
                if (string.IsNullOrWhiteSpace(captionNode.Value))
                {
                    captionNode.Remove();
                }
            }

            var bodyNode = textComplementElement.Descendants().FirstOrDefault(curr
                => curr.Name.LocalName == "ComplBody");
            if (bodyNode != null)
            {
                if (!bodyNode.Descendants().Any()
                    && !string.IsNullOrWhiteSpace(bodyNode.Value))
                {
                    var spanNode = new XElement(bodyNode.Name.Namespace + "span");
                    spanNode.SetValue(bodyNode.Value);
                    bodyNode.RemoveNodes();
                    bodyNode.Add(spanNode);
                }

                if (string.IsNullOrWhiteSpace(bodyNode.Value))
                {
                    bodyNode.Remove();
                }
            }

            var tailNode = textComplementElement.Descendants().FirstOrDefault(curr
                => curr.Name.LocalName == "ComplTail");
            if (tailNode != null)
            {
                if (!tailNode.Descendants().Any()
                    && !string.IsNullOrWhiteSpace(tailNode.Value))
                {
                    var spanNode = new XElement(tailNode.Name.Namespace + "span");
                    spanNode.SetValue(tailNode.Value);
                    tailNode.RemoveNodes();
                    tailNode.Add(spanNode);
                }

                if (string.IsNullOrWhiteSpace(tailNode.Value))
                {
                    tailNode.Remove();
                }
            }
        }

        /// <summary>
        /// The span takes the parent's namespace, so the span matches the surrounding rich text,
        /// and the text is trimmed.
        /// </summary>
        private static void EnvelopTextNodeWithSpanNode(XText textElement)
        {
            textElement.ReplaceWith(new XElement(textElement.Parent?.Name.Namespace + "span", textElement.Value?.Trim()));
        }

        public static string Fix(string gaebXmlAsString)
        {
            if (string.IsNullOrWhiteSpace(gaebXmlAsString))
            {
                throw new ArgumentNullException(gaebXmlAsString);
            }

            var xDocument = XDocument.Parse(gaebXmlAsString);
            /* Find the paragraphs with a text node child */
            var paragraphsWithAText = xDocument.Descendants().Where(node => node.Name.LocalName == "p" && node.Nodes().OfType<XText>().Any())
                .SelectMany(paragraphNode => paragraphNode.Nodes().OfType<XText>()).ToList();

            if (!paragraphsWithAText.Any())
            {
                // The original string is returned untouched when no paragraph holds bare text,
                // avoiding a reserialization.
                return gaebXmlAsString;
            }

            foreach (var textNode in paragraphsWithAText)
            {
                // Wrap the text node
                EnvelopTextNodeWithSpanNode(textNode);
            }

            // return the string
            var stream = new MemoryStream();
            xDocument.Save(stream);
            stream.Position = 0;

            using (var outputStreamReader = new StreamReader(stream))
            {
                return outputStreamReader.ReadToEnd();
            }
        }
    }
}
