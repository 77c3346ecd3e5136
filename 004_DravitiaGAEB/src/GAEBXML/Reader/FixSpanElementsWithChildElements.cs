using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Dravitia.GAEB.GAEBXML.Reader
{
    /// <summary>
    /// This task deals with an obscurity in some GAEB XML files, where they
    /// had &lt;span&gt; elements with other &lt;p&gt; elements inside of them. This is against
    /// the rich-text guidelines of GAEB XML, the &lt;span&gt; elements inside the &lt;p&gt; elements
    /// are also very broken and contain plenty of attribute specified style with various HTML escaped
    /// characters (i.e. ndash in place of '-'). Additionally, they also nested &lt;br&gt; tags into other (null) elements.
    /// When all of this is combined with nested &lt;p&gt; elements that contained &lt;span&gt; elements as text content
    /// for the most part, it makes sense to just discard the &lt;span&gt; elements and take the &lt;p&gt; elements
    /// outside of the body, that's from where the parser expects them to be anyway.
    /// </summary>
    public static class FixSpanElementsWithChildElements
    {
        public static string Fix(string gaebxmlAsString)
        {
            if (string.IsNullOrWhiteSpace(gaebxmlAsString))
            {
                throw new ArgumentNullException(gaebxmlAsString);
            }

            var xDocument = XDocument.Parse(gaebxmlAsString);

            // Lazy query re-evaluated on each pass, so it always reflects the spans already
            // replaced.
            var invalidSpanElements = xDocument.Descendants()
                .Where(node => node.Name.LocalName.Equals("span", StringComparison.OrdinalIgnoreCase)
                               && node.Elements().Any(e => e.NodeType != XmlNodeType.Text));

            var keepLooping = true;
            var hasFixedInvalidElements = false;

            while (keepLooping)
            {
                keepLooping = false;
                foreach (var invalidSpanElement in invalidSpanElements)
                {
                    // Each child becomes a flat replacement: text and nested spans become plain
                    // spans holding their text, p is kept, br becomes an empty br.
                    var cleanedUpSpanElements = invalidSpanElement.Nodes().Select(child =>
                        {
                            if (child is XText textNode)
                            {
                                // New spans are created in the namespace of the span they
                                // replace, like the other fixers.
                                return new XElement(invalidSpanElement.Name.Namespace + "span", textNode.Value);
                            }

                            if (child is XElement element)
                            {
                                if (element.Name.LocalName.Equals("span", StringComparison.OrdinalIgnoreCase))
                                {
                                    return new XElement(invalidSpanElement.Name.Namespace + "span", element.Value);
                                }

                                if (element.Name.LocalName.Equals("p", StringComparison.OrdinalIgnoreCase))
                                {

                                    return element;
                                }

                                if (element.Name.LocalName.Equals("br", StringComparison.OrdinalIgnoreCase))
                                {

                                    return new XElement(invalidSpanElement.Name.Namespace + "br");
                                }

                                // Any other element is wrapped in a new element of the same name,
                                // keeping it as a child.
                                return new XElement(element.Name, element);
                            }

                            return null;

                        })
                        .Where(e => e != null)
                        .ToList();

                    if (cleanedUpSpanElements.Any())
                    {
                        keepLooping = true;
                        hasFixedInvalidElements = true;
                        // The replacements take the span's place, then the enumeration stops
                        // because the tree changed; the while loop starts a fresh scan.
                        invalidSpanElement.AddAfterSelf(cleanedUpSpanElements);
                        invalidSpanElement.Remove();
                        break;
                    }
                }
            }

            if (!hasFixedInvalidElements)
            {
                return gaebxmlAsString;
            }

            var outputStream = new MemoryStream();
            xDocument.Save(outputStream);
            outputStream.Position = 0;

            using (var outputStreamReader = new StreamReader(outputStream))
            {
                return outputStreamReader.ReadToEnd();
            }
        }
    }
}
