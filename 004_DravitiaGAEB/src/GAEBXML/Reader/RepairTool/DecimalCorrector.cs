/*
 * Second repair step: rewrites text that is a bare comma-separated number into point-separated
 * form. Every text node below the root is visited recursively and changed in place. The document
 * is then serialized back to a string. Text directly inside Version, p, br or ComplBody is left
 * alone.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Dravitia.GAEB.GAEBXML.Reader.RepairTool
{
    public static class DecimalCorrector
    {
        public static string RepairXml(string fileAsString)
        {
            if(string.IsNullOrWhiteSpace(fileAsString))
            {
                throw new ArgumentNullException(nameof(fileAsString));
            }
            var xDoc = XDocument.Parse(fileAsString);

            foreach(var element in xDoc.Elements())
            {
                RepairNode(element);
            }

            var ms = new MemoryStream();
            xDoc.Save(ms);
            ms.Position = 0;
            using (var sr = new StreamReader(ms))
            {
                return sr.ReadToEnd();
            }
        }

        /// <summary>
        /// Only the immediate parent's local name is checked. Text in an element nested inside p or
        /// ComplBody is therefore still converted.
        /// </summary>
        private static void RepairNode(XElement elementToCheck)
        {
            foreach(var node in elementToCheck.Nodes())
            {
                if(node is XElement element)
                {
                    RepairNode(element);
                }
                else if(node is XText nodeText)
                {
                    // Ignore given local names that should not be changed
                    RepairIfCommaSeparatedDecimal(nodeText, elementToCheck.Name.LocalName);
                }
            }
        }

        private static void RepairIfCommaSeparatedDecimal(XText givenElement, string parentLocalName)
        {
            if (!IgnoreXmlTextElement(parentLocalName))
            {
                givenElement.Value = ReplaceDecimalWithPointSeparator(givenElement.Value);
            }
        }

        private static bool IgnoreXmlTextElement(string givenLocalName)
        {
            return new[]
            {
                // Should not be altered
                "Version",
                // HTML Elements
                "p",
                "br",
                // Rich text complements
                "ComplBody"
            }.Any(elementToIgnore => givenLocalName == elementToIgnore);
        }

        /// <summary>
        /// The two regex alternatives are anchored separately, so the result is used only when the
        /// match spans the whole string. For example, "12,5" becomes "12.5", ",5" becomes ".5" and
        /// "3," becomes "3.". "1,2,3" matches only "1,2" and "1.234,56" matches only "234,56", so
        /// both stay unchanged, as does "Pos 1,5".
        /// </summary>
        private static string ReplaceDecimalWithPointSeparator(string givenDecimal)
        {
            // This is just a small excerpt, only comprising full deciaml matches with a , separator
            const string regexForCommaDecimal  = @"^([\d]+,[\d]*)|([\d]*,[\d]+)$";
            if (Regex.IsMatch(givenDecimal, regexForCommaDecimal))
            {
                if (givenDecimal == Regex.Match(givenDecimal, regexForCommaDecimal).Value)
                {
                    return givenDecimal.Replace(',', '.');
                }
            }
            return givenDecimal;
        }
    }
}
