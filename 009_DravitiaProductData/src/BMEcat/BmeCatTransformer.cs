/*
 * Rewrites an XML fragment or document so that every element sits in one chosen default namespace.
 * The text is parsed and copied recursively without any namespaces or namespace declarations. The
 * result is then parsed again and rebuilt element by element under the new namespace, with a
 * single xmlns declaration on the root. Only elements, attributes and leaf text are carried
 * across, so comments, processing instructions and text that sits beside child elements are not
 * kept.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Dravitia.ProductData.BMEcat
{
    public static class BmeCatTransformer
    {
        /// <summary>
        /// Some files erroneously have a namespace that doesn't exist on the provided file.
        /// This method removes the incorrect namespace and replaces it with the accepted namespace.
        /// </summary>
        /// <param name="fileAsXml"></param>
        /// <param name="newNamespace">The new namespace as an URI string (e.g. http://www.bmecat.org/bmecat/2005.2). Pass null or an empty string as value to remove the default namespace</param>
        public static string TransformToCorrectBmeCatNamespace(string fileAsXml, string newNamespace)
        {
            // Works on a namespace-free copy, so the names read below are plain local names.
            var rootDocument = XDocument.Parse(RemoveNamespace(fileAsXml));

            XDocument newDoc = new XDocument();
            // Null, empty or whitespace becomes the empty namespace, which puts elements in no
            // namespace and later skips the xmlns attribute.
            if (string.IsNullOrWhiteSpace(newNamespace))
            {
                newNamespace = string.Empty;
            }
            newDoc.Add(new XElement((XNamespace)newNamespace + rootDocument.Root.Name.LocalName));
            XElement rootElement = newDoc.Root;

            if (rootDocument.Root.HasAttributes)
            {
                foreach (XAttribute attr in rootDocument.Root.Attributes())
                {
                    // Skips a plain xmlns attribute; other namespace declarations were already
                    // removed by RemoveNamespace.
                    if (attr.Name != (XName)"xmlns")
                    {
                        rootElement.SetAttributeValue(attr.Name, attr.Value);
                    }
                }
            }

            // Root text is copied only when the root has no child elements and the text is not
            // whitespace.
            if (!rootDocument.Root.HasElements && !string.IsNullOrWhiteSpace(rootDocument.Root.Value))
            {
                rootElement.Value = rootDocument.Root.Value;
            }

            if (!string.IsNullOrWhiteSpace(newNamespace))
            {
                // The declared default matches the namespace given to every element, so
                // serialization writes unprefixed names. Example: <a:HEADER xmlns:a="urn:x"/> with
                // namespace N becomes <HEADER xmlns="N" />.
                rootElement.SetAttributeValue((XName)"xmlns", newNamespace);
            }

            foreach (var childElement in rootDocument.Root.Elements())
            {
                rootElement.Add(CloneElementToNamespace(childElement, newNamespace));
            }

            // Saving to a memory stream and reading it back produces the serialized text returned
            // to callers, who parse it again.
            var memStream = new MemoryStream();
            newDoc.Save(memStream);
            memStream.Position = 0;
            using (StreamReader sr = new StreamReader(memStream))
            {
                return sr.ReadToEnd();
            }
        }

        public static string RemoveNamespace(string fileAsString)
        {
            var xmlDoc = XElement.Parse(fileAsString);
            var newDoc = ClearNamespaceRecursive(xmlDoc);
            return newDoc.ToString();
        }

        private static XElement ClearNamespaceRecursive(XElement rootElement)
        {
            // Keeps only the local name, dropping the element's namespace.
            var newName = (XName)rootElement.Name.LocalName;
            object newContent;

            // A leaf keeps its text. An element with children keeps only its child elements, so
            // text between children is lost.
            if (!rootElement.HasElements)
            {
                newContent = rootElement.Value;
            }
            else
            {
                newContent = rootElement.Elements().Select(ClearNamespaceRecursive);
            }

            var newElement = new XElement(newName, newContent);

            // Namespace declarations are removed, but other attributes keep their full names,
            // including any attribute namespace.
            newElement.ReplaceAttributes(rootElement.Attributes().Where(attribute => !attribute.IsNamespaceDeclaration));
            return newElement;
        }

        /// <summary>
        /// Helper method that clones an element and all its children to a new namespace
        /// </summary>
        private static XElement CloneElementToNamespace(XElement inputElement, XNamespace newNamespace)
        {
            var newElement = new XElement(newNamespace + inputElement.Name.LocalName);
            foreach (var attribute in inputElement.Attributes())
            {
                // Attributes are re-created by local name only, so below the root any attribute
                // namespace is dropped, and same-named attributes from different namespaces
                // collapse into one value.
                newElement.SetAttributeValue(attribute.Name.LocalName, attribute.Value);
            }

            foreach (var childElement in inputElement.Elements())
            {
                newElement.Add(CloneElementToNamespace(childElement, newNamespace));
            }

            // Text is copied only for elements without descendants, the same rule
            // ClearNamespaceRecursive applies.
            if (!inputElement.Descendants().Any())
            {
                newElement.Value = inputElement.Value;
            }

            return newElement;
        }
    }
}
