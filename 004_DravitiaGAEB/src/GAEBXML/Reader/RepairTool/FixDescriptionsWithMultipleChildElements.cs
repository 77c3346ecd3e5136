using System.Xml.Linq;
using System.Linq;
using System;
using System.IO;
using System.Xml.XPath;

namespace Dravitia.GAEB.GAEBXML.Reader.RepairTool
{
    public static class FixDescriptionsWithMultipleChildElements
    {
        /// <summary>
        /// Moves a loose OutlineText into its neighbouring CompleteText when a Description holds
        /// exactly those two elements.
        /// </summary>
        public static string Fix(string gaebxmlAsString)
        {
            if (string.IsNullOrWhiteSpace(gaebxmlAsString))
            {
                throw new ArgumentNullException(gaebxmlAsString);
            }

            var file = XDocument.Parse(gaebxmlAsString);
            var repairWasApplied = false;
            // The Descendants query is lazy while the loop moves elements; moving only happens
            // inside a Description's own children, so the set of Description elements visited does
            // not change.
            foreach (var description in file.Descendants().Where(node =>
                    node.Name.LocalName.Equals("Description", StringComparison.OrdinalIgnoreCase)
                    && node.Elements().Count() > 1))
            {
                // Descriptions with three or more children are left alone, as are pairs without
                // both a CompleteText and an OutlineText.
                var childElements = description.Elements().ToList();
                // Multiple child elements, but we can make them a single one
                if (childElements.Count() == 2)
                {
                    // There's one "correct" text block, while the other one is the outline text which normally stands by itself
                    var completeTextElement = childElements.FirstOrDefault(c => c.Name.LocalName.Equals("CompleteText", StringComparison.OrdinalIgnoreCase));
                    if (completeTextElement != null)
                    {
                        var outlineTextElement = childElements.FirstOrDefault(c => c.Name.LocalName.Equals("OutlineText", StringComparison.OrdinalIgnoreCase));
                        if (outlineTextElement != null)
                        {
                            // Skipped when CompleteText already holds an OutlineText, so a second
                            // one is never added.
                            if (completeTextElement.Elements().Any(c => c.Name.LocalName.Equals("OutlineText", StringComparison.OrdinalIgnoreCase)) == false)
                            {
                                // Move the outline text into the complete text
                                outlineTextElement.Remove();
                                // The element is appended after CompleteText's existing children.
                                completeTextElement.Add(outlineTextElement);
                                repairWasApplied = true;
                            }
                        }
                    }
                }
            }

            // Reserialising is done only after a change, so untouched input keeps its original
            // formatting.
            if (repairWasApplied)
            {
                // A repair was applied, so we need to return the corrected doc
                var memStream = new MemoryStream();
                file.Save(memStream);
                memStream.Position = 0;

                using (var streamReader = new StreamReader(memStream))
                {
                    return streamReader.ReadToEnd();
                }
            }

            // No repair necessary
            return gaebxmlAsString;
        }
    }
}
