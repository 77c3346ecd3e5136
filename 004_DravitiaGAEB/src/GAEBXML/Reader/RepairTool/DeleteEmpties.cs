/*
 * Third repair step: removes elements that have no child elements, no attributes and only
 * whitespace text, and returns the document as a string. The HTML-like p, br and span are kept
 * even when empty. Each top-level element is walked recursively, and the root itself is never
 * removed.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Dravitia.GAEB.GAEBXML.Reader.RepairTool
{
    public static class DeleteEmpties
    {
        public static string RepairXml(string fileAsString)
        {
            if(string.IsNullOrWhiteSpace(fileAsString))
            {
                throw new ArgumentNullException(nameof(fileAsString));
            }
            var xDoc = XDocument.Parse(fileAsString);

            foreach(var childElement in xDoc.Elements())
            {
                ProcessChildElement(childElement);
            }

            var ms = new MemoryStream();
            xDoc.Save(ms);
            ms.Position = 0;
            using (var sr = new StreamReader(ms))
            {
                return sr.ReadToEnd();
            }
        }

        private static void ProcessChildElement(XElement givenElement)
        {
            // .ToList() means this is a copy and safe to delete nodes
            foreach(var childElement in givenElement.Elements().ToList())
            {
                if(childElement != null)
                {
                    // The check runs before descending, so one pass does not cascade. In
                    // <A><B/></A>, B is removed, but A, now empty, stays until a later pass.
                    if(ElementShouldBeDeleted(childElement))
                    {
                        // Since p and br elements don't have any game changing
                        // contents, they are allowed to be empty
                        if (!ElementThatIsAllowedWithoutContent(childElement.Name.LocalName))
                        {
                            childElement.Remove();
                        }
                    }
                    else
                    {
                        ProcessChildElement(childElement);
                    }
                }
            }
        }

        private static bool ElementShouldBeDeleted(XElement givenElement)
        {
            // No element, no attribute, no value -> delete
            return !givenElement.Elements().Any() && string.IsNullOrWhiteSpace(givenElement.Value) && !givenElement.Attributes().Any();
        }

        private static bool ElementThatIsAllowedWithoutContent(string elementLocalName)
        {
            return new[]
            {
                // HTML Elements
                "p",
                "br",
                "span"
            }.Contains(elementLocalName);
        }
    }
}
