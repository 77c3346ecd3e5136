using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Dravitia.GAEB.GAEBXML.Reader
{
    // This solves an issue where text complements can be direct descendants from the DetailTxt tag. This
    // is against the schema and will cause problems when the schema-based deserializer is used afterwards.
    // This "fixer" basically transforms nested text complements into valid schema-based ones.
    public static class FixNestedTextComplements
    {
        /// <summary>
        /// Returns the input unchanged when nothing was hoisted, so formatting and declaration
        /// survive untouched in the common case; otherwise the document is reserialized.
        /// </summary>
        public static string Fix(string gaebXmlAsString, bool allowNestedInFirstLevelAndTablesAndLists)
        {
            if (string.IsNullOrWhiteSpace(gaebXmlAsString))
            {
                // The exception's parameter name is the input string itself, so an empty or
                // whitespace input throws with that text as the name.
                throw new ArgumentNullException(gaebXmlAsString);
            }

            var xDocument = XDocument.Parse(gaebXmlAsString);

            var somethingWasFixed = HoistTextComplementsInsideTagsToTopLevel(xDocument, allowNestedInFirstLevelAndTablesAndLists);
            if (!somethingWasFixed)
            {
                return gaebXmlAsString;
            }

            var stream = new MemoryStream();
            xDocument.Save(stream);
            stream.Position = 0;

            using (var outputStreamReader = new StreamReader(stream))
            {
                return outputStreamReader.ReadToEnd();
            }
        }

        private static bool HoistTextComplementsInsideTagsToTopLevel(XDocument xDocument, bool allowNestedInFirstLevelAndTablesAndLists)
        {
            // The query is lazy; it is materialized once below and then rebuilt after every hoist,
            // because moving nodes changes which complements are still nested.
            var InvalidTextComplements = xDocument
                // Get all descendants
                .Descendants()
                // Grab the details
                .Where(d => d.Name.LocalName == "DetailTxt")
                .SelectMany(d => d.Descendants())
                .Where(d => d.Name.LocalName == "TextComplement"
                            // Checks if the parent isn't the DetailTxt
                            && d.Parent.Name.LocalName != "DetailTxt");

            // When allowed, complements directly under Text, li or td, or whose grandparent is
            // Text, count as valid and are left in place.
            if (allowNestedInFirstLevelAndTablesAndLists)
            {
                InvalidTextComplements = InvalidTextComplements
                    // Sometimes, actually correct and schema oriented GAEB XML files do have
                    // text complements as direct children of a Text tag. This is actually correct,
                    // don't hoist it higher in this case!
                    .Where(t => t.Parent.Parent.Name.LocalName != "Text" // DetailTxt > Text > TextComplement
                                // Their tables can have one VALID level of nesting for a text complement
                                // <Text><Table><tr><td><TextComplement>
                                && t.Parent.Name.LocalName != "Text" // <Text><TextComplement>
                                && t.Parent.Name.LocalName != "li" // <ol><li><TextComplement>
                                && t.Parent.Name.LocalName != "td"); // <table><tr><td>
            }

            var nestedTextComplements = InvalidTextComplements.ToList();

            if (!nestedTextComplements.Any())
            {
                return false;
            }

            // Caps the outer loop at twice the initial count, so a complement that can never reach
            // DetailTxt cannot loop forever; with 3 nested complements, at most 6 passes run.
            var collectedGuard = nestedTextComplements.Count * 2;
            var numberOfLoops = 0;

            while (nestedTextComplements.Any() && numberOfLoops < collectedGuard)
            {
                numberOfLoops++;
                var textComplement = nestedTextComplements.First();
                var currentNode = textComplement.Parent;

                // Limits the climb to 100 ancestor levels per complement as a second loop guard.
                var parentGuard = 0;

                while (currentNode.Name.LocalName != "DetailTxt"
                       && parentGuard < 100)
                {
                    parentGuard++;
                    var parentNodeChildren = currentNode.Nodes().ToList();

                    // Siblings before and after the complement are split so the parent can be cut
                    // in two around it; both lists exclude the complement itself.
                    var nodesBeforeTextComplement = parentNodeChildren.TakeWhile(e => e != textComplement).Where(e => e != textComplement).ToList();
                    var nodesAfterTextComplement = parentNodeChildren.SkipWhile(e => e != textComplement).Where(e => e != textComplement).ToList();

                    // Remove all nodes
                    currentNode.RemoveNodes();

                    // ...afterwards add the nodes after, content must go after
                    // the complement, since we move them out of the tag anyway
                    if (nodesAfterTextComplement.Any())
                    {
                        // The copy keeps the parent's name and attributes so trailing siblings
                        // stay wrapped in the same kind of element, placed after the complement.
                        var newNode = new XElement(currentNode);
                        foreach (var node in nodesAfterTextComplement)
                        {
                            newNode.Add(node);
                        }
                        // Inserted before the complement is added, so the final order is parent,
                        // complement, copy.
                        currentNode.AddAfterSelf(newNode);
                    }

                    // Add the nodes before the complement...
                    foreach (var node in nodesBeforeTextComplement)
                    {
                        currentNode.Add(node);
                    }

                    // ...then the complement.
                    currentNode.AddAfterSelf(textComplement);

                    // If there were no nodes before the text complement element,
                    // we need to delete the parent after the text complement has
                    // been moved out
                    if (!nodesBeforeTextComplement.Any())
                    {
                        // An empty parent is dropped so no hollow element is left in front of the
                        // complement.
                        currentNode.Remove();
                    }

                    // ...and now the while loop can continue by getting the next parent of the complement,
                    // which might again be an invalid nesting level to fix
                    currentNode = textComplement.Parent;
                }

                // Recapture the "nested text complements" collection, there might be more invalid nesting levels left
                nestedTextComplements = InvalidTextComplements.ToList();
            }

            // True even if a guard stopped the loops with complements still nested.
            return true;
        }
    }
}
