/*
 * Loads possibly malformed markup with HtmlAgilityPack and sets it up to be written back as XML,
 * as MalformedXmlCorrector does.
 */
using HtmlAgilityPack;
using System.Linq;
using System.Text;

namespace Dravitia.GAEB.GAEBXML.Reader.RepairTool
{
    internal static class HtmlAgilityPackDeserializer
    {
        public static HtmlDocument GetHtmlDcumentWithSerializationOptions(string fileAsString)
        {
            var htmlDoc = new HtmlDocument();
            htmlDoc.LoadHtml(fileAsString);
            htmlDoc.OptionOutputAsXml = true;
            htmlDoc.OptionOutputOriginalCase = true;
            htmlDoc.OptionPreserveXmlNamespaces = true;
            htmlDoc.OptionDefaultStreamEncoding = Encoding.UTF8;
            return htmlDoc;
        }

        public static void RemoveNonGaebRootNodes(HtmlDocument htmlDoc)
        {
            // Keeps the first top-level node named gaeb in any casing and removes every other
            // top-level node. If no node matches, all of them are removed.
            var nodeToKeep = htmlDoc.DocumentNode.ChildNodes.FirstOrDefault(n => n.Name.Equals("gaeb", System.StringComparison.OrdinalIgnoreCase));
            foreach (var toRemove in htmlDoc.DocumentNode.ChildNodes.Where(n => n != nodeToKeep).ToList())
            {
                toRemove?.Remove();
            }
        }
    }
}
