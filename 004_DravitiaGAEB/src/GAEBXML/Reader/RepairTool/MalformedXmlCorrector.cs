using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Dravitia.GAEB.GAEBXML.Reader.RepairTool
{
    /// <summary>
    /// Last-resort repair: lets the lenient HTML parser rebuild broken markup, then removes
    /// attributes whose names are not valid XML names.
    /// </summary>
    public static class MalformedXmlCorrector
    {
        public static string RepairXml(string fileAsString)
        {
            if(string.IsNullOrWhiteSpace(fileAsString))
            {
                throw new ArgumentNullException(nameof(fileAsString));
            }

            var htmlDoc = HtmlAgilityPackDeserializer.GetHtmlDcumentWithSerializationOptions(fileAsString);

            HtmlAgilityPackDeserializer.RemoveNonGaebRootNodes(htmlDoc);

            // From: https://de.wikipedia.org/wiki/XML#XML-Namen
            // Allowed X(ML) language tag characters:
            // A-Z_ a-z_ 0-9-. No umlauts, only ASCII compliant characters.
            // Only , -, ., _ and : are allowed as special characters, but colon : is a special char to
            // separate the namespace
            // This means we can remove all which are  not in this set of characters and not starting with a number or hyphen
            var allowedAttributeNamesRegex = "^[A-Za-z_]([A-Za-z_0-9-.:]|([A-Za-z_0-9-.:]*[A-Za-z_0-9]))$";

            foreach (var attribute in htmlDoc.DocumentNode.Descendants().SelectMany(d => d.Attributes).Where(d => !Regex.IsMatch(d.Name, allowedAttributeNamesRegex)).ToList())
            {
                attribute.Remove();
            }

            return htmlDoc.DocumentNode.WriteTo();
        }
    }
}
