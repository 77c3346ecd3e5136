/*
 * Fourth repair step: removes Time, OpenTime and ContrTransTime elements, matched by local name in
 * any namespace, whose text fails XmlTimeFormatChecker.IsValidTimeFormat. It then returns the
 * document as a string. Elements are visited depth first, children before their parent.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Dravitia.GAEB.GAEBXML.Reader.RepairTool
{
    public class TimeCorrector
    {
        public static string RepairXml(string fileAsString)
        {
            if (string.IsNullOrWhiteSpace(fileAsString))
            {
                throw new ArgumentNullException(nameof(fileAsString));
            }
            var xDoc = XDocument.Parse(fileAsString);

            // .ToList() means this is a copy and safe to delete nodes
            foreach (var element in xDoc.Elements().ToList())
            {
                RemoveIfTimeAndInvalid(element);
            }

            var ms = new MemoryStream();
            xDoc.Save(ms);
            ms.Position = 0;
            using (var sr = new StreamReader(ms))
            {
                return sr.ReadToEnd();
            }
        }

        private static void RemoveIfTimeAndInvalid(XElement element)
        {
            foreach (var childEl in element.Elements().ToList())
            {
                RemoveIfTimeAndInvalid(childEl);
            }

            if (PossibleDateElement(element))
            {
                // An element that has child elements is kept whatever its text, so only leaf time
                // elements can be dropped.
                if(!element.Elements().Any())
                {
                    if(!XmlTimeFormatChecker.IsValidTimeFormat(element.Value))
                    {
                        element.Remove();
                    }
                }
            }
        }

        private static bool PossibleDateElement(XElement element)
        {
            return new[]
            {
                "Time",
                "OpenTime",
                "ContrTransTime"
            }.Contains(element.Name.LocalName);
        }
    }
}
