/*
 * Dissolves every Itemlist that has a BoQCtgy as a direct child. All its child elements move, in
 * order, to the position the Itemlist held, and the Itemlist is deleted:
 * <BoQBody><Itemlist><Item/><BoQCtgy/></Itemlist></BoQBody> becomes
 * <BoQBody><Item/><BoQCtgy/></BoQBody>. Input without such an Itemlist is returned untouched.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Dravitia.GAEB.GAEBXML.Reader.RepairTool
{
    public static class FixItemListWithNestedBoQCtgyElements
    {
        public static string Fix(string gaebxmlAsString)
        {
            if (string.IsNullOrWhiteSpace(gaebxmlAsString))
            {
                throw new ArgumentNullException(gaebxmlAsString);
            }

            var file = XDocument.Parse(gaebxmlAsString);

            var offendingItemLists = file.Descendants()
                .Where(node =>
                    node.Name.LocalName.Equals("Itemlist", StringComparison.InvariantCultureIgnoreCase)
                    && node.Elements().Any(childNode => childNode.Name.LocalName.Equals("BoQCtgy", StringComparison.InvariantCultureIgnoreCase))).ToList();
            var repairWasApplied = false;
            foreach (var offendingItemList in offendingItemLists)
            {
                var elementsToMove = offendingItemList.Elements().ToList();
                // Detached first so that AddAfterSelf moves these elements rather than copying
                // them; the Itemlist's own attributes, text and comments are lost when it is
                // removed.
                elementsToMove.ForEach(element => element.Remove());
                // Add all elements to the parent BoQCtgy
                offendingItemList.AddAfterSelf(elementsToMove);
                offendingItemList.Remove();
                repairWasApplied = true;
            }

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
