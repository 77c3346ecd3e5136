/*
 * Removes the elements and attributes whose namespace prefix has no xmlns declaration from a file
 * that failed to parse as XML, and returns the rewritten text. The text is parsed with
 * HtmlAgilityPack, declared prefixes are gathered from the whole tree, and then offending elements
 * and, in a second pass, offending attributes are removed.
 */
using System;
using System.Linq;

namespace Dravitia.GAEB.GAEBXML.Reader.RepairTool
{
    /// <summary>
    /// Last repair of a file that does not parse as XML: elements and attributes whose namespace
    /// prefix is declared nowhere in the file are removed.
    /// </summary>
    public static class UndeclaredNamespaceCorrector
    {
        public static string RemoveElementsWithUndeclaredNamespace(string fileAsString)
        {
            if (string.IsNullOrWhiteSpace(fileAsString))
            {
                throw new ArgumentNullException(nameof(fileAsString));
            }

            var htmlDoc = HtmlAgilityPackDeserializer.GetHtmlDcumentWithSerializationOptions(fileAsString);
            var nodes = htmlDoc.DocumentNode.Descendants().ToList();
            // A declaration counts file-wide, whatever its scope. xml and xmlns are always
            // declared, and prefixes compare case-sensitively.
            var declaredPrefixes = nodes
                .SelectMany(node => node.Attributes)
                .Where(attribute => attribute.OriginalName.StartsWith("xmlns:", StringComparison.Ordinal))
                .Select(attribute => attribute.OriginalName.Substring("xmlns:".Length))
                .Concat(new[] { "xml", "xmlns" })
                .ToHashSet(StringComparer.Ordinal);

            // Removing an element also removes its descendants.
            foreach (var node in nodes.Where(node => HasUndeclaredPrefix(node.OriginalName, declaredPrefixes)))
            {
                node.Remove();
            }
            // Descendants is read again so attributes of removed elements are skipped, and the
            // list lets attributes be removed during the loop.
            foreach (var attribute in htmlDoc.DocumentNode.Descendants().SelectMany(node => node.Attributes)
                .Where(attribute => HasUndeclaredPrefix(attribute.OriginalName, declaredPrefixes)).ToList())
            {
                attribute.Remove();
            }

            return htmlDoc.DocumentNode.WriteTo();
        }

        private static bool HasUndeclaredPrefix(string name, System.Collections.Generic.HashSet<string> declaredPrefixes)
        {
            var separatorIndex = name?.IndexOf(':') ?? -1;
            // Names without a colon, or starting with one, have no prefix and are kept.
            return separatorIndex > 0 && !declaredPrefixes.Contains(name.Substring(0, separatorIndex));
        }
    }
}
