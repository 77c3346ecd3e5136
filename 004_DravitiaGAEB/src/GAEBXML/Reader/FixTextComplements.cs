/*
 * Normalizes text complement markup in a GAEB XML string so a schema-based parser can read it. Fix
 * parses the string and collects every element whose local name is TextComplement or
 * tgTextComplement, in any casing. It renames each one to the canonical TextComplement and passes
 * it to FixXElementContent. That method finds the first ComplCaption, ComplBody and ComplTail
 * below the complement, fixes their name casing, wraps bare text in a span and drops parts whose
 * text is blank. If the input has no complement it comes back unchanged; otherwise the edited
 * document is saved to a new string.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Dravitia.GAEB.GAEBXML.Reader
{
    public static class FixTextComplements
    {
        // Fix the text nodes by taking the ComplCaption, ComplBody and ComplTail elements
        // and tags a text value inside of them (which is not allowed in a paragraph or within many
        // of those elements, so the SchemaBasedParser would throw an exception) into a span tag
        public static void FixXElementContent(XElement textComplementElement)
        {
            // The match ignores case, searches all descendants and takes only the first hit, so a
            // second ComplCaption below the same complement is left as it is.
            var captionNode = textComplementElement.Descendants().FirstOrDefault(curr
                => curr.Name.LocalName.Equals("ComplCaption", StringComparison.OrdinalIgnoreCase));
            if (captionNode != null)
            {
                FixNodeNameCasingIfRequired(captionNode);
                // Text is wrapped only when the caption has no child elements, so an element that
                // already has children keeps its content. For example,
                // <ComplCaption>m2</ComplCaption> becomes
                // <ComplCaption><span>m2</span></ComplCaption>, with the span in the caption's
                // namespace.
                if (!captionNode.Descendants().Any()
                    && !string.IsNullOrWhiteSpace(captionNode.Value))
                {
                    var spanNode = new XElement(captionNode.Name.Namespace + "span");
                    spanNode.SetValue(captionNode.Value);
                    captionNode.RemoveNodes();
                    captionNode.Add(spanNode);
                }

                // This check runs after the wrapping step, so a caption that is empty or holds
                // only whitespace, such as <ComplCaption> </ComplCaption>, is removed from the
                // complement.
                if (string.IsNullOrWhiteSpace(captionNode.Value))
                {
                    captionNode.Remove();
                }
            }

            // The body and tail below repeat the caption steps: first case-insensitive match,
            // casing fix, span wrap, then removal when blank.
            var bodyNode = textComplementElement.Descendants().FirstOrDefault(curr
                => curr.Name.LocalName.Equals("ComplBody", StringComparison.OrdinalIgnoreCase));
            if (bodyNode != null)
            {
                FixNodeNameCasingIfRequired(bodyNode);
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
                => curr.Name.LocalName.Equals("ComplTail", StringComparison.OrdinalIgnoreCase));
            if (tailNode != null)
            {
                FixNodeNameCasingIfRequired(tailNode);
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

        public static string Fix(string gaebxmlAsString)
        {
            if (string.IsNullOrWhiteSpace(gaebxmlAsString))
            {
                throw new ArgumentNullException(gaebxmlAsString);
            }

            var xDocument = XDocument.Parse(gaebxmlAsString);

            // ToList fixes the set of matches before any renaming, so every match is processed
            // even though the loop changes element names.
            var textComplements = xDocument.Descendants().Where(curr
                => curr.Name.LocalName.Equals("TextComplement", StringComparison.OrdinalIgnoreCase)
                   || curr.Name.LocalName.Equals("tgTextComplement", StringComparison.OrdinalIgnoreCase)
                ).ToList();

            // With no complements the input string is returned as given. Once any complement
            // exists, the output always comes from saving the document, even if no name or content
            // changed.
            if (!textComplements.Any())
            {
                return gaebxmlAsString;
            }

            foreach (var textComplement in textComplements)
            {
                // The complement is renamed before its content is fixed; FixXElementContent then
                // fixes the casing of the three parts.
                FixNodeNameCasingIfRequired(textComplement);
                FixXElementContent(textComplement);
            }

            var stream = new MemoryStream();
            xDocument.Save(stream);
            // The stream is rewound to 0 after saving so the reader starts at the first byte
            // instead of the end.
            stream.Position = 0;

            using (var outputStreamReader = new StreamReader(stream))
            {
                return outputStreamReader.ReadToEnd();
            }
        }

        private static void FixNodeNameCasingIfRequired(XElement element)
        {
            // tgTextComplement has to be renamed, since it's against the schema otherwise, thus
            // the parser would not be able to parse it correctly
            if (element.Name.LocalName.Equals("tgTextComplement", StringComparison.OrdinalIgnoreCase))
            {
                element.Name = element.Name.Namespace + "TextComplement";
                return;
            }

            var names = new[]
                {
                    "TextComplement",
                    "ComplCaption",
                    "ComplBody",
                    "ComplTail"
                };

            // For example, complbody becomes ComplBody, while an already correct ComplBody or an
            // unrelated name such as span is left untouched.
            foreach (var name in names)
            {
                // Rename only if the name matches but differs in casing
                if (element.Name.LocalName.Equals(name, StringComparison.OrdinalIgnoreCase)
                    && element.Name.LocalName != name)
                {
                    element.Name = element.Name.Namespace + name;
                    return;
                }
            }
        }
    }
}
