/*
 * Loads BMEcat catalogs either whole or one product at a time. Both paths first rewrite the XML
 * through BmeCatTransformer so every element sits in the 2005.2 BMEcat namespace, then deserialize
 * with the 2005.2 schema types. The whole-file path parses the full text and refuses any BMECAT
 * version attribute other than 2005. The streaming path walks an XmlReader forward through BMECAT,
 * HEADER, T_NEW_CATALOG and PRODUCT, reads the header once and wraps each product with it,
 * labelling every wrapper version 2005 without reading the source's version attribute.
 */
using Dravitia.ProductData.BMEcat.Schemas.V2005_2;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;

namespace Dravitia.ProductData.BMEcat
{
    public static class BmeCatReader
    {
        /// <summary>
        /// The <see cref="Stream"/> will be read entirely at the start.
        /// </summary>
        public static async Task<BmeCatFile> ReadFromStreamAsync(Stream bmeCatStream)
        {
            var file = await ReadFileAsStringAsync(bmeCatStream);
            // Deserializes the namespace-corrected, version-checked text, not the raw input.
            return BMECAT.Deserialize(file);
        }

        public static async Task<string> ReadFileAsStringAsync(Stream bmeCatStream)
        {
            if (bmeCatStream == null)
            {
                throw new ArgumentNullException(nameof(bmeCatStream));
            }
            // Disposing the StreamReader also disposes the caller's stream, so the stream cannot
            // be reused after this call.
            using (var streamReader = new StreamReader(bmeCatStream))
            {
                var fileAsString = await streamReader.ReadToEndAsync();
                // The namespace is rewritten before the version check, so a file in a foreign or
                // missing namespace still passes as long as its root carries version="2005". The
                // root's non-xmlns attributes survive the rewrite.
                fileAsString = BmeCatTransformer.TransformToCorrectBmeCatNamespace(fileAsString, "http://www.bmecat.org/bmecat/2005.2");
                var xDocument = XDocument.Parse(fileAsString);
                var version = GetBmeCatVersion(xDocument);
                // A missing version makes the null-conditional yield null, and null != true, so
                // absent and wrong versions both throw. The match is exact apart from case, so
                // "2005.2" is rejected.
                if (version?.Equals("2005", StringComparison.InvariantCultureIgnoreCase) != true)
                {
                    throw new Exception($"Encountered an unsupported BMEcat version: {(string.IsNullOrWhiteSpace(version) ? "cannot find specified version" : version)}");
                }
                return fileAsString;
            }
        }

        /// <summary>
        /// Reads the input stream one product at a time as an async stream
        /// </summary>
        /// <returns></returns>
        public static async IAsyncEnumerable<BmeCatFile> ReadIndividualProductsFromStreamAsync(Stream bmeCatStream)
        {
            // Because this is an async iterator, the null check runs on the first MoveNextAsync,
            // not when the method is called.
            if (bmeCatStream == null)
            {
                throw new ArgumentNullException(nameof(bmeCatStream));
            }
            using (var xmlReader = XmlReader.Create(bmeCatStream, new XmlReaderSettings() { Async = true }))
            {
                // Any missing landmark element ends the sequence empty instead of throwing.
                var hasNode = await ReadToNodeAsync(xmlReader, "BMECAT");
                if (!hasNode)
                {
                    yield break;
                }
                hasNode = await ReadToNodeAsync(xmlReader, "HEADER");
                if (!hasNode)
                {
                    yield break;
                }
                // ReadOuterXmlAsync consumes the whole HEADER subtree and leaves the reader on the
                // following node, so the next search starts after the header.
                var headerAsString = await xmlReader.ReadOuterXmlAsync();
                headerAsString = BmeCatTransformer.TransformToCorrectBmeCatNamespace(headerAsString, "http://www.bmecat.org/bmecat/2005.2");
                // Deserialized once; every yielded catalog references this same HEADER instance,
                // so changing it through one result changes it in all.
                var header = HEADER.Deserialize(headerAsString);

                hasNode = await ReadToNodeAsync(xmlReader, "T_NEW_CATALOG");
                if (!hasNode)
                {
                    yield break;
                }
                hasNode = await ReadToNodeAsync(xmlReader, "PRODUCT");
                if (!hasNode)
                {
                    yield break;
                }

                while (hasNode)
                {
                    var productAsString = await xmlReader.ReadOuterXmlAsync();
                    productAsString = BmeCatTransformer.TransformToCorrectBmeCatNamespace(productAsString, "http://www.bmecat.org/bmecat/2005.2");
                    var product = T_NEW_CATALOGPRODUCT.Deserialize(productAsString);
                    // Each product becomes a self-contained single-product BMECAT. For a catalog
                    // with three PRODUCT elements, the loop yields three objects sharing one
                    // header.
                    yield return new BMECAT()
                    {
                        HEADER = header,
                        version = typeBMEcat_version.Item2005,
                        Item = new T_NEW_CATALOG()
                        {
                            Items = new List<object>() { product }
                        }
                    };
                    // Now read to the next product. If there is no node left, this method will return false
                    hasNode = await ReadToNodeAsync(xmlReader, "PRODUCT");
                }
            }
        }

        /// <summary>
        /// Reads until the node with the specified name, inclusive, is found. Returns true if the node was found, false if EOF was reached.
        /// </summary>
        private static async Task<bool> ReadToNodeAsync(XmlReader xmlReader, string nodeName)
        {
            // Checks the current node before reading. If ReadOuterXmlAsync already left the reader
            // on the target element, with no whitespace between siblings, it returns true without
            // advancing.
            while (!xmlReader.Name.Equals(nodeName, StringComparison.InvariantCultureIgnoreCase))
            {
                await xmlReader.ReadAsync();
                // After the last product, the search runs on to the end of the document and
                // returns false here, which ends the product loop.
                if (xmlReader.EOF)
                {
                    return false;
                }
                if (nodeName == xmlReader.Name)
                {
                    return true;
                }
            }
            return true;
        }

        private static string GetBmeCatVersion(XDocument xDocument)
        {
            // Descendants() includes the root and matches on local name regardless of case or
            // namespace, so the first BMECAT element anywhere is used.
            var bmecatNode = xDocument.Descendants().FirstOrDefault(d => d.Name.LocalName.Equals("BMECAT", StringComparison.InvariantCultureIgnoreCase));
            if (bmecatNode == null)
            {
                return null;
            }
            // Yields null when the attribute is absent, which the caller treats as an unsupported
            // version.
            return bmecatNode.Attributes().FirstOrDefault(a => a.Name.LocalName.Equals("version", StringComparison.InvariantCultureIgnoreCase))?.Value;
        }
    }
}
