using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Dravitia.GAEB.GAEBXML
{
    /// <summary>
    /// Static helpers that strip namespaces from GAEB XML and rebuild it under a single target
    /// namespace, optionally trimming time values to hh:mm:ss.
    /// </summary>
    public static class GAEBXmlTransformer
    {
        /// <summary>
        /// This will remove any namespace definitions and return a valid XML string
        /// without namespaces.
        /// </summary>
        public static string RemoveNamespace(string fileAsString)
        {
            // Elements whose namespace URI equals a key here keep their namespace, and the value
            // becomes the xmlns prefix written on the root. With this default, only an element
            // namespace of exactly "BVBS" is kept.
            var shortNamesOfNamespacesToKeep = new Dictionary<string, string>
            {
                { "BVBS", "BVBS" },
            };
            // Filled during removal with the kept namespaces actually found, so that only those
            // get a prefix declaration.
            var encounteredNamespacesToKeep = new HashSet<string>();
            return RemoveNamespace(fileAsString, shortNamesOfNamespacesToKeep, encounteredNamespacesToKeep);
        }

        /// <summary>
        /// The set passed in is mutated, and the caller can read it afterwards to see which kept
        /// namespaces occurred. Passing the same set to several calls accumulates entries across
        /// documents.
        /// </summary>
        public static string RemoveNamespace(string fileAsString, Dictionary<string, string> shortNamesOfNamespacesToKeepByNamespace, HashSet<string> encounteredNamespacesToKeep)
        {
            if (shortNamesOfNamespacesToKeepByNamespace == null)
            {
                throw new ArgumentNullException(nameof(shortNamesOfNamespacesToKeepByNamespace));
            }
            if (encounteredNamespacesToKeep == null)
            {
                throw new ArgumentNullException(nameof(encounteredNamespacesToKeep));
            }
            var xmlNamespaceTransformer = new XmlNamespaceTransformer(fileAsString);
            return xmlNamespaceTransformer.RemoveNamespaces(shortNamesOfNamespacesToKeepByNamespace, encounteredNamespacesToKeep);
        }

        /// <summary>
        /// Writer form for versions whose model serializes its own namespace: the document keeps
        /// the namespace of its root element and the time values are trimmed.
        /// </summary>
        public static string TransformFileToCorrectGaebXmlOutput(string fileAsXml)
        {
            return TransformFileToCorrectGaebXmlOutput(fileAsXml, XDocument.Parse(fileAsXml).Root.Name.NamespaceName);
        }

        /// <summary>
        /// Writer form: the document is moved into the given namespace and the time values are
        /// trimmed to hh:mm:ss.
        /// </summary>
        public static string TransformFileToCorrectGaebXmlOutput(string fileAsXml, string newNamespace)
        {
            return TransformFileToCorrectGaebXmlOutput(fileAsXml, newNamespace, true);
        }

        /// <summary>
        /// The set is filled by RemoveNamespace and then tells CloneElementToNamespace which
        /// element namespaces to leave alone, so removal must run before cloning.
        /// </summary>
        public static string TransformFileToCorrectGaebXmlOutput(string fileAsXml, string newNamespace, bool fixXmlTimeElementsRepresentation)
        {
            // First remove any namespace prefixes
            var shortNamesOfNamespacesToKeep = new Dictionary<string, string>
            {
                { "BVBS", "BVBS" },
            };
            var encounteredNamespacesToKeep = new HashSet<string>();
            var inputDocumentWithoutNamespace = RemoveNamespace(fileAsXml, shortNamesOfNamespacesToKeep, encounteredNamespacesToKeep);

            // Parse the input document for later cloning
            var inputDocument = XDocument.Parse(inputDocumentWithoutNamespace);
            // We need a new document with the new or existing namespace
            var outputDocument = new XDocument();
            // Normalizes whitespace-only input to empty, which XNamespace.Get treats as no
            // namespace.
            if (String.IsNullOrWhiteSpace(newNamespace)) // Can be empty for RIB iTWO 5.0 files
            {
                newNamespace = String.Empty;
            }

            outputDocument.Add(new XElement(XNamespace.Get(newNamespace) + inputDocument.Root.Name.LocalName));

            // In case the root has attributes, write them to the output document
            // in case it doesn't already have them
            var newDocumentRoot = outputDocument.Root;
            if (inputDocument.Root.HasAttributes)
            {
                foreach (var inputAttribute in inputDocument.Root.Attributes())
                {
                    // Skips any xmlns attribute on the input root, so it never overrides the
                    // target namespace written below.
                    if (inputAttribute.Name == "xmlns")
                    {
                        continue;
                    }
                    newDocumentRoot.SetAttributeValue(inputAttribute.Name, inputAttribute.Value);
                }
            }

            // This is in case the whole document content is written in in the same element as root
            // in case the input document doesn't have any children, only value
            if (!inputDocument.Root.HasElements && !String.IsNullOrWhiteSpace(inputDocument.Root.Value))
            {
                // A root with only text has no child elements to clone, so the text would
                // otherwise be lost.
                newDocumentRoot.Value = inputDocument.Root.Value;
            }

            // Then set the namespace attribute in case
            // the namespace isn't empty (this is required for RIB iTWO 5.0 files)
            if (!String.IsNullOrWhiteSpace(newNamespace))
            {
                // Written only when non-empty; an empty xmlns attribute would conflict with an
                // unqualified root.
                newDocumentRoot.SetAttributeValue("xmlns", newNamespace);
            }

            // Then clone all elements, also with their descendants, into the new namespace
            foreach (var element in inputDocument.Root.Elements())
            {
                newDocumentRoot.Add(CloneElementToNamespace(element, newNamespace, encounteredNamespacesToKeep));
            }

            // Then set the date and time formatting, this must be done for excellent and rib business documents
            if (fixXmlTimeElementsRepresentation)
            {
                // Covers the root, and the recursion below handles all descendants.
                foreach (var element in outputDocument.Elements())
                {
                    FixTimeRepresentationOnElementAndChildren(element);
                }
            }

            // Serialize the resulting document
            var outputMs = new MemoryStream();
            outputDocument.Save(outputMs);
            // Rewinds the stream after Save so ReadToEnd starts at the first byte.
            outputMs.Position = 0;

            // Read the memory stream to get the output string back
            using (var sr = new StreamReader(outputMs))
            {
                return sr.ReadToEnd();
            }
        }

        /// <summary>
        /// Copies the element recursively, moving it into newNamespace unless its original
        /// namespace is in namespacesToKeep.
        /// </summary>
        private static XElement CloneElementToNamespace(XElement inputElement, XNamespace newNamespace, HashSet<string> namespacesToKeep)
        {
            // Create the element with initial content
            var outputElement = new XElement(namespacesToKeep.Count > 0 && namespacesToKeep.Contains(inputElement.Name.Namespace.NamespaceName) ?
                                                 // Keep the original name because its namespace is in the list of namespaces to be kept
                                                 inputElement.Name
                                                 // Otherwise, change the namespace to the target namespace
                                                 : newNamespace + inputElement.Name.LocalName);

            // Write attributes
            foreach (var attribute in inputElement.Attributes())
            {
                // Only the local name is used, so prefixed attributes lose their namespace and an
                // attribute whose local name repeats overwrites the earlier value.
                outputElement.SetAttributeValue(attribute.Name.LocalName, attribute.Value);
            }

            // Then recursively continue with the children
            foreach (var element in inputElement.Elements())
            {
                outputElement.Add(CloneElementToNamespace(element, newNamespace, namespacesToKeep));
            }

            // If there are no children, copy over the value
            if (!inputElement.Descendants().Any())
            {
                // Text is copied only into leaf elements. Setting Value on an element with
                // children would replace them.
                outputElement.Value = inputElement.Value;
            }

            return outputElement;
        }

        private static void FixTimeRepresentationOnElementAndChildren(XElement inputElement)
        {
            // Each pair holds a local element name and the local name its parent must have.
            var timeElementsToFix = new string[][]
            {
                new [] {"Time", "GAEBInfo"},
                new [] {"OpenTime", "AwardInfo"},
            };
            foreach (var timeElementsPair in timeElementsToFix)
            {
                // The element itself is excluded because Descendants does not include it, so the
                // recursion below rescans each subtree. Repeat visits are harmless because a
                // trimmed value matches the regex exactly.
                foreach (var element in inputElement.Descendants()
                                        // All descendants named "Time" within a "GAEBInfo" element
                                        .Where(element => element.Name.LocalName == timeElementsPair[0]
                                                          && element.Parent?.Name.LocalName == timeElementsPair[1])
                                        // This is required in case there are children, see example 38.03/R83 German GAEB standard, within <OpenTime>
                                        .Where(element => !String.IsNullOrWhiteSpace(element.Value)
                                                         && !element.Descendants().Any()))
                {
                    // Some users specified this representation of the
                    // time element content:
                    // <Time>10:49:53.290+02:00</Time>
                    // The representation in the schema definition is hh:mm:ss, this attemts to extract
                    // the hh:mm:ss part for further validation
                    var timeInformation = Regex.Match(element.Value, @"\d\d:\d\d:\d\d");
                    // The first hh:mm:ss match is kept and the rest dropped. For example,
                    // "10:49:53.290+02:00" becomes "10:49:53". Values with no match stay
                    // unchanged.
                    if (timeInformation.Success
                        && element.Value != timeInformation.Value)
                    {
                        element.Value = timeInformation.Value;
                    }
                }
            }

            // In case the element has children, process them recursively
            foreach (var element in inputElement.Elements())
            {
                FixTimeRepresentationOnElementAndChildren(element);
            }
        }
    }
}
