/*
 * Wraps the bare text of some description elements in a span child. It targets a Text under
 * DetailTxt, a TextOutlTxt under OutlTxt or any LblTx that has no child elements but
 * non-whitespace text. Once wrapped, a node has a child element, so a second run finds nothing to
 * change.
 */
using Dravitia.GAEB.GAEBXML.Reader.RepairTool;
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Dravitia.GAEB.GAEBXML.Reader.RepairTool
{
    public static class FixDescriptionsWithDirectTextContent
    {
        public static string Fix(string gaebXmlAsString)
        {
            if (string.IsNullOrWhiteSpace(gaebXmlAsString))
            {
                throw new ArgumentNullException(gaebXmlAsString);
            }

            var file = XDocument.Parse(gaebXmlAsString);

            // Sometimes we have a malformed CompleteText, without a CompleteText node and just a Text node, otherwise this applies for LblTx and OutlineTxt

            var descriptionTextNodesWithWrongOrder = file.Descendants().Where(node =>
                ((node.Name.LocalName == "Text" && node.Parent?.Name.LocalName == "DetailTxt")
                || (node.Name.LocalName == "TextOutlTxt" && node.Parent?.Name.LocalName == "OutlTxt")
                || (node.Name.LocalName == "LblTx"))
                && (node.HasElements == false) && (string.IsNullOrWhiteSpace(node.Value) == false)).ToList();

            if (!descriptionTextNodesWithWrongOrder.Any())
            {
                // No corrections necessary
                return gaebXmlAsString;
            }
            else
            {
                foreach (var descriptionTextNode in descriptionTextNodesWithWrongOrder)
                {
                    // The span takes the matched element's namespace. ReplaceAll drops the
                    // element's current content and its attributes, so <LblTx>Wall</LblTx> becomes
                    // <LblTx><span>Wall</span></LblTx>.
                    var repairedTextNode = new XElement(descriptionTextNode.Name.Namespace + "span");
                    repairedTextNode.SetValue(descriptionTextNode.Value);

                    descriptionTextNode.ReplaceAll(repairedTextNode);
                }

                // Only a modified document is re-serialized, and its formatting and declaration
                // can differ from the input.
                var memStream = new MemoryStream();
                file.Save(memStream);
                memStream.Position = 0;

                using (var streamReader = new StreamReader(memStream))
                {
                    return streamReader.ReadToEnd();
                }
            }
        }
    }
}
