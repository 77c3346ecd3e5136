using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Dravitia.GAEB.GAEBXML
{
    /// <summary>
    /// Rebuilds a parsed XML tree with namespaces dropped, except those listed to be kept.
    /// </summary>
    internal class XmlNamespaceTransformer
    {
        private readonly string _originalXmlString;

        public XmlNamespaceTransformer(string originalXmlString)
        {
            _originalXmlString = originalXmlString;
        }

        public string RemoveNamespaces(Dictionary<string, string> shortNamesOfNamespacesToKeepByNamespace, HashSet<string> encounteredNamespacesToKeep)
        {
            // Throws if the string is not well-formed XML.
            var xDocument = XElement.Parse(_originalXmlString);
            return ClearNamespaceRecursive(xDocument, shortNamesOfNamespacesToKeepByNamespace, encounteredNamespacesToKeep, true).ToString();
        }

        /// <summary>
        /// Returns a new tree, and only isRoot decides where the kept prefix declarations are
        /// written.
        /// </summary>
        private static XElement ClearNamespaceRecursive(XElement element, Dictionary<string, string> shortNamesOfNamespacesToKeepByNamespace, HashSet<string> encounteredNamespacesToKeep, bool isRoot)
        {
            var elementNamespaceShouldBeKept = shortNamesOfNamespacesToKeepByNamespace.ContainsKey(element.Name.NamespaceName);
            // Records each kept namespace once so the root can declare it afterwards.
            if (elementNamespaceShouldBeKept
                && !encounteredNamespacesToKeep
                    .Contains(element.Name.NamespaceName))
            {
                // Add it to the list of encountered namespaces
                encounteredNamespacesToKeep.Add(element.Name.NamespaceName);
            }
            // XName.Get with only a local name gives the empty namespace.
            var newElementName = elementNamespaceShouldBeKept ? element.Name : XName.Get(element.Name.LocalName);
            object newElementValue;
            // If it's the leaf element, keep the value/text
            if (!element.HasElements)
            {
                newElementValue = element.Value;
            }
            // Otherwise start processing the child elements as well
            else
            {
                // This is a lazy query, yet the XElement constructor below enumerates it
                // immediately. So the set is complete by the time the root checks isRoot.
                newElementValue = element.Nodes().Select(n => n is XElement e ? (object)ClearNamespaceRecursive(e, shortNamesOfNamespacesToKeepByNamespace, encounteredNamespacesToKeep, false) : n);
            }

            // Create a new element with the new element name and value
            var outputElement = new XElement(newElementName, newElementValue);
            // Replace attributes excluding the namespace definition attributes
            outputElement.ReplaceAttributes(element.Attributes().Where((attribute) => !attribute.IsNamespaceDeclaration));

            // If it's the top element, add the namespace definition attribute here
            if (isRoot)
            {
                // Runs after all children are built, so every kept namespace found anywhere in the
                // tree has been recorded.
                foreach (var encounteredNamespace in encounteredNamespacesToKeep)
                {
                    if (shortNamesOfNamespacesToKeepByNamespace.TryGetValue(encounteredNamespace, out var shortName))
                    {
                        // One xmlns:prefix declaration per kept namespace that occurs, using the
                        // short name from the dictionary.
                        outputElement.SetAttributeValue(XNamespace.Xmlns + shortName, encounteredNamespace);
                    }
                }
            }
            // And return the result
            return outputElement;
        }
    }
}
