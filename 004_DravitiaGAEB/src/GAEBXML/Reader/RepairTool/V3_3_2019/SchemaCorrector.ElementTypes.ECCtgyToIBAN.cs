/*
 * Repairs a parsed XML tree in place so that it fits the type rules of one schema, with one method
 * per schema type named after its suffix. Methods for complex types walk a snapshot of an
 * element's attributes and child elements. Each local name is matched case-insensitively against
 * the names that type allows, the exact casing is restored in the same namespace, and the node is
 * handed to the checker for its declared type, so the repair recurses along the document's
 * nesting. Methods for enumerated types rewrite a value that differs only in case to its canonical
 * spelling, and delete the element when no allowed value matches. The GUID and IBAN methods delete
 * an element only when it holds child elements, and in every method unrecognised names are left
 * untouched and namespaces are kept as found.
 */
namespace Dravitia.GAEB.GAEBXML.Reader.RepairTool.V3_3_2019
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Xml.XPath;
    using System.Xml.Linq;

    public partial class SchemaCorrector
    {
        #region ElementTypeCheck

        /// <summary>
        /// Repairs a tgECCtgy element. Attributes ID and ElePart and child elements EleNo, Descr,
        /// ECBody, Property, Portion and Totals are name-fixed and checked, and any other attribute
        /// or child is skipped without change.
        /// </summary>
        private void CheckElementType_tgECCtgy(XElement element)
        {
            // ToList takes a snapshot because the loop body adds and removes attributes on this
            // same element. Enumerating the live Attributes() sequence while it changes would not
            // give a stable set.
            foreach (var xAttribute in element.Attributes().ToList())
            {
                // OrdinalIgnoreCase catches any casing, such as "id" or "Id". A name with extra
                // characters, such as "ID " or "_ID", falls through every branch and stays as it
                // is.
                if (xAttribute.Name.LocalName.Equals("ID", StringComparison.OrdinalIgnoreCase))
                {
                    // The value is checked while the attribute still carries its mis-cased name,
                    // so the copy made below receives the value as it stands after this check.
                    CheckAttributeType_xs_ID(xAttribute);

                    // Only a mis-cased name enters this block. An exact "ID" was fully handled by
                    // the check above.
                    if (xAttribute.Name.LocalName != "ID")
                    {
                        // XAttribute.Name cannot be assigned, so the attribute is replaced: a
                        // correctly named one is set on the same parent in the same namespace, and
                        // then the old one is removed. If the element also has an exact "ID",
                        // SetAttributeValue overwrites that value. With both "ID" and "id"
                        // present, the value from "id" ends up under "ID" whichever comes first in
                        // the snapshot.
                        xAttribute.Parent.SetAttributeValue(xAttribute.Name.Namespace + "ID", xAttribute.Value);
                        // Removing is possible inside the loop because iteration runs over the
                        // snapshot list, not over the element's live attribute collection.
                        xAttribute.Remove();
                    }
                }
                else if (xAttribute.Name.LocalName.Equals("ElePart", StringComparison.OrdinalIgnoreCase))
                {
                    // ElePart follows the same order as ID: it is checked as a normalized string
                    // first, and its name is corrected afterwards.
                    CheckAttributeType_tgNormalizedString(xAttribute);

                    if (xAttribute.Name.LocalName != "ElePart")
                    {
                        xAttribute.Parent.SetAttributeValue(xAttribute.Name.Namespace + "ElePart", xAttribute.Value);
                        xAttribute.Remove();
                    }
                }
            }
            // Child elements are snapshotted too, since a checker called below may remove the
            // child it receives or replace its content.
            foreach (var xElement in element.Elements().ToList())
            {
                // Children are matched by local name only; the namespace part of the name is
                // neither compared nor changed.
                if (xElement.Name.LocalName.Equals("EleNo", StringComparison.OrdinalIgnoreCase))
                {
                    // Unlike XAttribute.Name, XElement.Name is settable, so the element is renamed
                    // in place and keeps its position, attributes and children.
                    if (xElement.Name.LocalName != "EleNo")
                    {
                        xElement.Name = xElement.Name.Namespace + "EleNo";
                    }
                    // For child elements the name is fixed first and the content checked second,
                    // the reverse of the attribute order. The checker therefore receives the
                    // canonical name.
                    CheckElementType_tgNormalizedString(xElement);
                }
                else if (xElement.Name.LocalName.Equals("Descr", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "Descr")
                    {
                        xElement.Name = xElement.Name.Namespace + "Descr";
                    }
                    // Descr is passed to the tgMLText checker rather than to a plain string
                    // checker.
                    CheckElementType_tgMLText(xElement);
                }
                else if (xElement.Name.LocalName.Equals("ECBody", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "ECBody")
                    {
                        xElement.Name = xElement.Name.Namespace + "ECBody";
                    }
                    // ECBody recurses into tgECBody, which is also reached from
                    // tgElementalCosting, so the same repair applies in both places.
                    CheckElementType_tgECBody(xElement);
                }
                else if (xElement.Name.LocalName.Equals("Property", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "Property")
                    {
                        xElement.Name = xElement.Name.Namespace + "Property";
                    }
                    CheckElementType_tgProperty(xElement);
                }
                else if (xElement.Name.LocalName.Equals("Portion", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "Portion")
                    {
                        xElement.Name = xElement.Name.Namespace + "Portion";
                    }
                    // Portion is handed to the tgDecimal_9_6 checker, which decides whether the
                    // element is edited or removed.
                    CheckElementType_tgDecimal_9_6(xElement);
                }
                else if (xElement.Name.LocalName.Equals("Totals", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "Totals")
                    {
                        xElement.Name = xElement.Name.Namespace + "Totals";
                    }
                    // Totals uses the same tgTotals checker as the Totals child of tgECInfo.
                    CheckElementType_tgTotals(xElement);
                }
            }
        }

        /// <summary>
        /// Repairs a tgECInfo element. It has no attribute pass and only walks child elements,
        /// matching fifteen names and sending each to its checker.
        /// </summary>
        private void CheckElementType_tgECInfo(XElement element)
        {
            // The snapshot also matters because ECType and ECMethod are checked by methods in this
            // file that delete the child when its value is not allowed.
            foreach (var xElement in element.Elements().ToList())
            {
                if (xElement.Name.LocalName.Equals("Cur", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "Cur")
                    {
                        xElement.Name = xElement.Name.Namespace + "Cur";
                    }
                    // Cur and CurLbl are separate names with separate checkers.
                    CheckElementType_tgCur(xElement);
                }
                else if (xElement.Name.LocalName.Equals("CurLbl", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "CurLbl")
                    {
                        xElement.Name = xElement.Name.Namespace + "CurLbl";
                    }
                    CheckElementType_tgCurLbl(xElement);
                }
                else if (xElement.Name.LocalName.Equals("Name", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "Name")
                    {
                        xElement.Name = xElement.Name.Namespace + "Name";
                    }
                    // Name and LblEC are both handed to normalized-string checkers, but to
                    // different ones: tgNormalizedString20 and tgNormalizedString60.
                    CheckElementType_tgNormalizedString20(xElement);
                }
                else if (xElement.Name.LocalName.Equals("LblEC", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "LblEC")
                    {
                        xElement.Name = xElement.Name.Namespace + "LblEC";
                    }
                    CheckElementType_tgNormalizedString60(xElement);
                }
                else if (xElement.Name.LocalName.Equals("ECType", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "ECType")
                    {
                        xElement.Name = xElement.Name.Namespace + "ECType";
                    }
                    // An ECType whose text matches none of the allowed values is removed from this
                    // element by tgECType, and processing continues with the next snapshot entry.
                    CheckElementType_tgECType(xElement);
                }
                else if (xElement.Name.LocalName.Equals("ECMethod", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "ECMethod")
                    {
                        xElement.Name = xElement.Name.Namespace + "ECMethod";
                    }
                    // ECMethod is checked against its own value list by tgECMethod, in the same
                    // remove-on-mismatch way as ECType.
                    CheckElementType_tgECMethod(xElement);
                }
                else if (xElement.Name.LocalName.Equals("Date", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "Date")
                    {
                        xElement.Name = xElement.Name.Namespace + "Date";
                    }
                    // Date and DateOfPrice share the tgDate checker, while DateOfInformation has a
                    // checker of its own.
                    CheckElementType_tgDate(xElement);
                }
                else if (xElement.Name.LocalName.Equals("DateOfInformation", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "DateOfInformation")
                    {
                        xElement.Name = xElement.Name.Namespace + "DateOfInformation";
                    }
                    CheckElementType_tgDateOfInformation(xElement);
                }
                else if (xElement.Name.LocalName.Equals("DateOfPrice", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "DateOfPrice")
                    {
                        xElement.Name = xElement.Name.Namespace + "DateOfPrice";
                    }
                    CheckElementType_tgDate(xElement);
                }
                else if (xElement.Name.LocalName.Equals("ECBkdn", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "ECBkdn")
                    {
                        xElement.Name = xElement.Name.Namespace + "ECBkdn";
                    }
                    CheckElementType_tgECBkdn(xElement);
                }
                else if (xElement.Name.LocalName.Equals("Ctlg", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "Ctlg")
                    {
                        xElement.Name = xElement.Name.Namespace + "Ctlg";
                    }
                    // The if/else chain stops at the first case-insensitive match. No two names
                    // here differ only by case, so each child matches at most one branch; for
                    // example, Ctlg and CtlgAssign are compared as whole strings and never
                    // confused.
                    CheckElementType_tgCtlg(xElement);
                }
                else if (xElement.Name.LocalName.Equals("ConsortiumMember", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "ConsortiumMember")
                    {
                        xElement.Name = xElement.Name.Namespace + "ConsortiumMember";
                    }
                    CheckElementType_tgConsortiumMember(xElement);
                }
                else if (xElement.Name.LocalName.Equals("CtlgAssign", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "CtlgAssign")
                    {
                        xElement.Name = xElement.Name.Namespace + "CtlgAssign";
                    }
                    CheckElementType_tgCtlgAssign(xElement);
                }
                else if (xElement.Name.LocalName.Equals("Totals", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "Totals")
                    {
                        xElement.Name = xElement.Name.Namespace + "Totals";
                    }
                    // Totals and AddText are also accepted by other element types: Totals under
                    // tgECCtgy and AddText under tgGAEB.
                    CheckElementType_tgTotals(xElement);
                }
                else if (xElement.Name.LocalName.Equals("AddText", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "AddText")
                    {
                        xElement.Name = xElement.Name.Namespace + "AddText";
                    }
                    CheckElementType_tgAddText(xElement);
                }
            }
        }

        /// <summary>
        /// Normalizes a tgECMethod element against four allowed values. element.Value is the
        /// concatenated text of the element and all its descendants, compared with
        /// OrdinalIgnoreCase and without trimming. For example, "Cost By Elements" becomes "cost by
        /// elements", while "cost by elements " with a trailing space, or an empty element, matches
        /// nothing and the element is deleted.
        /// </summary>
        private void CheckElementType_tgECMethod(XElement element)
        {
            if (element.Value.Equals("cost by area method", StringComparison.OrdinalIgnoreCase))
            {
                // The write is skipped when the casing is already exact, so a valid element is
                // left untouched. Assigning Value replaces all child nodes with a single text
                // node.
                if (element.Value != "cost by area method")
                {
                    element.Value = "cost by area method";
                }
            }
            else if (element.Value.Equals("cost by elements", StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "cost by elements")
                {
                    element.Value = "cost by elements";
                }
            }
            else if (element.Value.Equals("cost by object comparison", StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "cost by object comparison")
                {
                    element.Value = "cost by object comparison";
                }
            }
            else if (element.Value.Equals("other", StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "other")
                {
                    // "other" is one of the allowed values, so it is kept like any other listed
                    // value; an unlisted value is not mapped to it.
                    element.Value = "other";
                }
            }
            else
            {
                // Remove detaches the element from its parent. The callers in this file loop over
                // a snapshot, so their iteration continues over the remaining children.
                element.Remove();
            }

        }
        /// <summary>
        /// Same scheme as tgECMethod, with five allowed values. "cost estimate" and "cost
        /// estimation" are separate entries, and because Equals compares whole strings, "Cost
        /// Estimation" matches only the third branch, not the second.
        /// </summary>
        private void CheckElementType_tgECType(XElement element)
        {
            if (element.Value.Equals("cost determination", StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "cost determination")
                {
                    element.Value = "cost determination";
                }
            }
            else if (element.Value.Equals("cost estimate", StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "cost estimate")
                {
                    element.Value = "cost estimate";
                }
            }
            else if (element.Value.Equals("cost estimation", StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "cost estimation")
                {
                    element.Value = "cost estimation";
                }
            }
            else if (element.Value.Equals("cost planning", StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "cost planning")
                {
                    element.Value = "cost planning";
                }
            }
            else if (element.Value.Equals("other", StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "other")
                {
                    element.Value = "other";
                }
            }
            else
            {
                // Unmatched values, including an empty one, lead to deletion rather than to a
                // substitute such as "other".
                element.Remove();
            }

        }
        /// <summary>
        /// Repairs a tgElementalCosting element: attributes ID and GUID, and children DP, BoQ,
        /// ECInfo and ECBody. It is reached from the ElementalCosting child of tgGAEB, and it calls
        /// tgECInfo and tgECBody in turn.
        /// </summary>
        private void CheckElementType_tgElementalCosting(XElement element)
        {
            foreach (var xAttribute in element.Attributes().ToList())
            {
                if (xAttribute.Name.LocalName.Equals("ID", StringComparison.OrdinalIgnoreCase))
                {
                    CheckAttributeType_xs_ID(xAttribute);

                    if (xAttribute.Name.LocalName != "ID")
                    {
                        xAttribute.Parent.SetAttributeValue(xAttribute.Name.Namespace + "ID", xAttribute.Value);
                        xAttribute.Remove();
                    }
                }
                else if (xAttribute.Name.LocalName.Equals("GUID", StringComparison.OrdinalIgnoreCase))
                {
                    // The GUID attribute goes through the attribute checker
                    // CheckAttributeType_tgGUID, which is a different method from
                    // CheckElementType_tgGUID below.
                    CheckAttributeType_tgGUID(xAttribute);

                    if (xAttribute.Name.LocalName != "GUID")
                    {
                        // As with ID, the replacement keeps the original namespace, so only the
                        // local name's casing changes.
                        xAttribute.Parent.SetAttributeValue(xAttribute.Name.Namespace + "GUID", xAttribute.Value);
                        xAttribute.Remove();
                    }
                }
            }
            foreach (var xElement in element.Elements().ToList())
            {
                if (xElement.Name.LocalName.Equals("DP", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "DP")
                    {
                        xElement.Name = xElement.Name.Namespace + "DP";
                    }
                    CheckElementType_tgDP(xElement);
                }
                else if (xElement.Name.LocalName.Equals("BoQ", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "BoQ")
                    {
                        xElement.Name = xElement.Name.Namespace + "BoQ";
                    }
                    // BoQ recurses into tgBoQ, so everything nested under it is repaired within
                    // this same call.
                    CheckElementType_tgBoQ(xElement);
                }
                else if (xElement.Name.LocalName.Equals("ECInfo", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "ECInfo")
                    {
                        xElement.Name = xElement.Name.Namespace + "ECInfo";
                    }
                    // ECInfo is repaired by tgECInfo, which in turn may delete its ECType,
                    // ECMethod or other children.
                    CheckElementType_tgECInfo(xElement);
                }
                else if (xElement.Name.LocalName.Equals("ECBody", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "ECBody")
                    {
                        xElement.Name = xElement.Name.Namespace + "ECBody";
                    }
                    CheckElementType_tgECBody(xElement);
                }
            }
        }

        /// <summary>
        /// Repairs a tgFText element: attributes style and textWidth, and nine child element names,
        /// each renamed to its exact spelling and passed to its own checker. Unknown child names
        /// are kept unchanged.
        /// </summary>
        private void CheckElementType_tgFText(XElement element)
        {
            foreach (var xAttribute in element.Attributes().ToList())
            {
                if (xAttribute.Name.LocalName.Equals("style", StringComparison.OrdinalIgnoreCase))
                {
                    // style is checked by tgAttStyle before any rename, so the renamed copy
                    // carries the checked value.
                    CheckAttributeType_tgAttStyle(xAttribute);

                    if (xAttribute.Name.LocalName != "style")
                    {
                        xAttribute.Parent.SetAttributeValue(xAttribute.Name.Namespace + "style", xAttribute.Value);
                        xAttribute.Remove();
                    }
                }
                else if (xAttribute.Name.LocalName.Equals("textWidth", StringComparison.OrdinalIgnoreCase))
                {
                    // textWidth is checked only by the normalized-string checker.
                    CheckAttributeType_tgNormalizedString(xAttribute);

                    if (xAttribute.Name.LocalName != "textWidth")
                    {
                        xAttribute.Parent.SetAttributeValue(xAttribute.Name.Namespace + "textWidth", xAttribute.Value);
                        xAttribute.Remove();
                    }
                }
            }
            foreach (var xElement in element.Elements().ToList())
            {
                // Example: a child named "P" matches, is renamed to "p" in its own namespace, and
                // is then passed to tgp.
                if (xElement.Name.LocalName.Equals("p", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "p")
                    {
                        xElement.Name = xElement.Name.Namespace + "p";
                    }
                    CheckElementType_tgp(xElement);
                }
                else if (xElement.Name.LocalName.Equals("div", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "div")
                    {
                        xElement.Name = xElement.Name.Namespace + "div";
                    }
                    CheckElementType_tgdiv(xElement);
                }
                else if (xElement.Name.LocalName.Equals("span", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "span")
                    {
                        xElement.Name = xElement.Name.Namespace + "span";
                    }
                    CheckElementType_tgspan(xElement);
                }
                else if (xElement.Name.LocalName.Equals("ul", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "ul")
                    {
                        xElement.Name = xElement.Name.Namespace + "ul";
                    }
                    CheckElementType_tgul(xElement);
                }
                else if (xElement.Name.LocalName.Equals("ol", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "ol")
                    {
                        xElement.Name = xElement.Name.Namespace + "ol";
                    }
                    CheckElementType_tgol(xElement);
                }
                else if (xElement.Name.LocalName.Equals("table", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "table")
                    {
                        xElement.Name = xElement.Name.Namespace + "table";
                    }
                    CheckElementType_tgtable(xElement);
                }
                else if (xElement.Name.LocalName.Equals("br", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "br")
                    {
                        xElement.Name = xElement.Name.Namespace + "br";
                    }
                    CheckElementType_tgbr(xElement);
                }
                else if (xElement.Name.LocalName.Equals("page", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "page")
                    {
                        xElement.Name = xElement.Name.Namespace + "page";
                    }
                    CheckElementType_tgpage(xElement);
                }
                else if (xElement.Name.LocalName.Equals("Image", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "Image")
                    {
                        xElement.Name = xElement.Name.Namespace + "Image";
                    }
                    // Image is the only capitalised child name in this method; "image" or "IMAGE"
                    // are corrected to it.
                    CheckElementType_tgImage(xElement);
                }
            }
        }

        /// <summary>
        /// A variant of tgFText with the same two attributes and the same nine child names, plus
        /// TextComplement. p, div, ul, ol and table go to their TC checkers, while span, br, page
        /// and Image reuse the checkers called by tgFText, so changes to those four checkers affect
        /// both types.
        /// </summary>
        private void CheckElementType_tgFTextTC(XElement element)
        {
            foreach (var xAttribute in element.Attributes().ToList())
            {
                if (xAttribute.Name.LocalName.Equals("style", StringComparison.OrdinalIgnoreCase))
                {
                    CheckAttributeType_tgAttStyle(xAttribute);

                    if (xAttribute.Name.LocalName != "style")
                    {
                        xAttribute.Parent.SetAttributeValue(xAttribute.Name.Namespace + "style", xAttribute.Value);
                        xAttribute.Remove();
                    }
                }
                else if (xAttribute.Name.LocalName.Equals("textWidth", StringComparison.OrdinalIgnoreCase))
                {
                    CheckAttributeType_tgNormalizedString(xAttribute);

                    if (xAttribute.Name.LocalName != "textWidth")
                    {
                        xAttribute.Parent.SetAttributeValue(xAttribute.Name.Namespace + "textWidth", xAttribute.Value);
                        xAttribute.Remove();
                    }
                }
            }
            foreach (var xElement in element.Elements().ToList())
            {
                if (xElement.Name.LocalName.Equals("p", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "p")
                    {
                        xElement.Name = xElement.Name.Namespace + "p";
                    }
                    // p is routed to tgpTC here, not to tgp as in tgFText.
                    CheckElementType_tgpTC(xElement);
                }
                else if (xElement.Name.LocalName.Equals("div", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "div")
                    {
                        xElement.Name = xElement.Name.Namespace + "div";
                    }
                    CheckElementType_tgdivTC(xElement);
                }
                else if (xElement.Name.LocalName.Equals("span", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "span")
                    {
                        xElement.Name = xElement.Name.Namespace + "span";
                    }
                    CheckElementType_tgspan(xElement);
                }
                else if (xElement.Name.LocalName.Equals("ul", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "ul")
                    {
                        xElement.Name = xElement.Name.Namespace + "ul";
                    }
                    CheckElementType_tgulTC(xElement);
                }
                else if (xElement.Name.LocalName.Equals("ol", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "ol")
                    {
                        xElement.Name = xElement.Name.Namespace + "ol";
                    }
                    CheckElementType_tgolTC(xElement);
                }
                else if (xElement.Name.LocalName.Equals("table", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "table")
                    {
                        xElement.Name = xElement.Name.Namespace + "table";
                    }
                    CheckElementType_tgtableTC(xElement);
                }
                else if (xElement.Name.LocalName.Equals("br", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "br")
                    {
                        xElement.Name = xElement.Name.Namespace + "br";
                    }
                    CheckElementType_tgbr(xElement);
                }
                else if (xElement.Name.LocalName.Equals("page", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "page")
                    {
                        xElement.Name = xElement.Name.Namespace + "page";
                    }
                    CheckElementType_tgpage(xElement);
                }
                else if (xElement.Name.LocalName.Equals("Image", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "Image")
                    {
                        xElement.Name = xElement.Name.Namespace + "Image";
                    }
                    CheckElementType_tgImage(xElement);
                }
                else if (xElement.Name.LocalName.Equals("TextComplement", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "TextComplement")
                    {
                        xElement.Name = xElement.Name.Namespace + "TextComplement";
                    }
                    // TextComplement is accepted only in this variant. In tgFText, a
                    // TextComplement child matches no branch and is left as it is.
                    CheckElementType_tgTextComplement(xElement);
                }
            }
        }

        /// <summary>
        /// Repairs a tgGAEB element by routing eight known child names to their checkers; it checks
        /// no attributes. Most branches start a recursive repair of a whole subtree, so this method
        /// drives the repair of everything below it.
        /// </summary>
        private void CheckElementType_tgGAEB(XElement element)
        {
            foreach (var xElement in element.Elements().ToList())
            {
                if (xElement.Name.LocalName.Equals("GAEBInfo", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "GAEBInfo")
                    {
                        xElement.Name = xElement.Name.Namespace + "GAEBInfo";
                    }
                    CheckElementType_tgGAEBInfo(xElement);
                }
                else if (xElement.Name.LocalName.Equals("PrjInfo", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "PrjInfo")
                    {
                        xElement.Name = xElement.Name.Namespace + "PrjInfo";
                    }
                    CheckElementType_tgPrjInfo(xElement);
                }
                else if (xElement.Name.LocalName.Equals("Award", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "Award")
                    {
                        xElement.Name = xElement.Name.Namespace + "Award";
                    }
                    CheckElementType_tgAward(xElement);
                }
                else if (xElement.Name.LocalName.Equals("Invoice", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "Invoice")
                    {
                        xElement.Name = xElement.Name.Namespace + "Invoice";
                    }
                    CheckElementType_tgInvoice(xElement);
                }
                else if (xElement.Name.LocalName.Equals("Order", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "Order")
                    {
                        xElement.Name = xElement.Name.Namespace + "Order";
                    }
                    CheckElementType_tgOrder(xElement);
                }
                else if (xElement.Name.LocalName.Equals("QtyDeterm", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "QtyDeterm")
                    {
                        xElement.Name = xElement.Name.Namespace + "QtyDeterm";
                    }
                    // The element name QtyDeterm maps to the checker tgQtyDetermination. The
                    // element keeps the short name; only its casing is corrected.
                    CheckElementType_tgQtyDetermination(xElement);
                }
                else if (xElement.Name.LocalName.Equals("ElementalCosting", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "ElementalCosting")
                    {
                        xElement.Name = xElement.Name.Namespace + "ElementalCosting";
                    }
                    // ElementalCosting enters tgElementalCosting, which leads on to tgECInfo and
                    // tgECBody.
                    CheckElementType_tgElementalCosting(xElement);
                }
                else if (xElement.Name.LocalName.Equals("AddText", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "AddText")
                    {
                        xElement.Name = xElement.Name.Namespace + "AddText";
                    }
                    CheckElementType_tgAddText(xElement);
                }
            }
        }

        /// <summary>
        /// Repairs a tgGAEBInfo element's seven known children. Version uses tgVersion, VersDate
        /// uses the single-value tgGAEBVersDate, and Date and Time use their own checkers.
        /// </summary>
        private void CheckElementType_tgGAEBInfo(XElement element)
        {
            foreach (var xElement in element.Elements().ToList())
            {
                if (xElement.Name.LocalName.Equals("Version", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "Version")
                    {
                        xElement.Name = xElement.Name.Namespace + "Version";
                    }
                    CheckElementType_tgVersion(xElement);
                }
                else if (xElement.Name.LocalName.Equals("VersDate", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "VersDate")
                    {
                        xElement.Name = xElement.Name.Namespace + "VersDate";
                    }
                    // A VersDate whose value differs from the one accepted literal is removed by
                    // its checker, and GAEBInfo is left without it.
                    CheckElementType_tgGAEBVersDate(xElement);
                }
                else if (xElement.Name.LocalName.Equals("Date", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "Date")
                    {
                        xElement.Name = xElement.Name.Namespace + "Date";
                    }
                    CheckElementType_tgDate(xElement);
                }
                else if (xElement.Name.LocalName.Equals("Time", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "Time")
                    {
                        xElement.Name = xElement.Name.Namespace + "Time";
                    }
                    CheckElementType_tgTime(xElement);
                }
                else if (xElement.Name.LocalName.Equals("ProgSystem", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "ProgSystem")
                    {
                        xElement.Name = xElement.Name.Namespace + "ProgSystem";
                    }
                    CheckElementType_tgNormalizedString60(xElement);
                }
                else if (xElement.Name.LocalName.Equals("ProgName", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "ProgName")
                    {
                        xElement.Name = xElement.Name.Namespace + "ProgName";
                    }
                    // ProgSystem and ProgName both use the same tgNormalizedString60 checker.
                    CheckElementType_tgNormalizedString60(xElement);
                }
                else if (xElement.Name.LocalName.Equals("Certific", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "Certific")
                    {
                        xElement.Name = xElement.Name.Namespace + "Certific";
                    }
                    CheckElementType_tgCertific(xElement);
                }
            }
        }

        /// <summary>
        /// Accepts exactly one literal value. Any other content deletes the element, including the
        /// literal with surrounding whitespace, or an empty element.
        /// </summary>
        private void CheckElementType_tgGAEBVersDate(XElement element)
        {
            if (element.Value.Equals("2019-05", StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "2019-05")
                {
                    element.Value = "2019-05";
                }
            }
            else
            {
                element.Remove();
            }

        }
        /// <summary>
        /// Only structure is checked here: a GUID element holding any child element is removed. A
        /// text-only element stays whatever its text is, so an empty element or text that is not a
        /// GUID is kept.
        /// </summary>
        private void CheckElementType_tgGUID(XElement element)
        {
            if (element.HasElements)
            {
                element.Remove();
            }
        }
        /// <summary>
        /// Same rule as tgGUID: removal happens only when child elements are present, and the
        /// length and format of the text are not checked.
        /// </summary>
        private void CheckElementType_tgGUID32(XElement element)
        {
            if (element.HasElements)
            {
                element.Remove();
            }
        }
        /// <summary>
        /// Three allowed values, compared case-insensitively on the whole string. For example,
        /// "baseuseitem" becomes "BaseUseItem", while "Base Use Item" with spaces is removed.
        /// </summary>
        private void CheckElementType_tgHoldOutType(XElement element)
        {
            if (element.Value.Equals("BaseUseItem", StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "BaseUseItem")
                {
                    element.Value = "BaseUseItem";
                }
            }
            else if (element.Value.Equals("ExtUseItem", StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "ExtUseItem")
                {
                    element.Value = "ExtUseItem";
                }
            }
            else if (element.Value.Equals("RentUseItem", StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "RentUseItem")
                {
                    element.Value = "RentUseItem";
                }
            }
            else
            {
                element.Remove();
            }

        }
        /// <summary>
        /// Two allowed values with capitalised spelling. For example, "YES" becomes "Yes", while
        /// "Y", "1" or "true" cause the element to be removed.
        /// </summary>
        private void CheckElementType_tgHourIt(XElement element)
        {
            if (element.Value.Equals("No", StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "No")
                {
                    element.Value = "No";
                }
            }
            else if (element.Value.Equals("Yes", StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "Yes")
                {
                    element.Value = "Yes";
                }
            }
            else
            {
                element.Remove();
            }

        }
        /// <summary>
        /// Repairs a tgHourItem element: four attributes and seven children. The numeric children
        /// go to three different decimal checkers: Qty and PredQty to tgDecimal_11_3, UP to
        /// tgDecimal_13_3, and IT to tgDecimal_13_2.
        /// </summary>
        private void CheckElementType_tgHourItem(XElement element)
        {
            foreach (var xAttribute in element.Attributes().ToList())
            {
                if (xAttribute.Name.LocalName.Equals("ID", StringComparison.OrdinalIgnoreCase))
                {
                    CheckAttributeType_xs_ID(xAttribute);

                    if (xAttribute.Name.LocalName != "ID")
                    {
                        xAttribute.Parent.SetAttributeValue(xAttribute.Name.Namespace + "ID", xAttribute.Value);
                        xAttribute.Remove();
                    }
                }
                else if (xAttribute.Name.LocalName.Equals("RNoPart", StringComparison.OrdinalIgnoreCase))
                {
                    // RNoPart and RNoIndex each have their own attribute checker, and both run
                    // before the rename, as ID does.
                    CheckAttributeType_tgRNoPart(xAttribute);

                    if (xAttribute.Name.LocalName != "RNoPart")
                    {
                        xAttribute.Parent.SetAttributeValue(xAttribute.Name.Namespace + "RNoPart", xAttribute.Value);
                        xAttribute.Remove();
                    }
                }
                else if (xAttribute.Name.LocalName.Equals("RNoIndex", StringComparison.OrdinalIgnoreCase))
                {
                    CheckAttributeType_tgRNoIndex(xAttribute);

                    if (xAttribute.Name.LocalName != "RNoIndex")
                    {
                        xAttribute.Parent.SetAttributeValue(xAttribute.Name.Namespace + "RNoIndex", xAttribute.Value);
                        xAttribute.Remove();
                    }
                }
                else if (xAttribute.Name.LocalName.Equals("GUID", StringComparison.OrdinalIgnoreCase))
                {
                    CheckAttributeType_tgGUID(xAttribute);

                    if (xAttribute.Name.LocalName != "GUID")
                    {
                        xAttribute.Parent.SetAttributeValue(xAttribute.Name.Namespace + "GUID", xAttribute.Value);
                        xAttribute.Remove();
                    }
                }
            }
            foreach (var xElement in element.Elements().ToList())
            {
                if (xElement.Name.LocalName.Equals("Qty", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "Qty")
                    {
                        xElement.Name = xElement.Name.Namespace + "Qty";
                    }
                    CheckElementType_tgDecimal_11_3(xElement);
                }
                else if (xElement.Name.LocalName.Equals("PredQty", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "PredQty")
                    {
                        xElement.Name = xElement.Name.Namespace + "PredQty";
                    }
                    // PredQty shares Qty's checker, so both follow the same numeric rule.
                    CheckElementType_tgDecimal_11_3(xElement);
                }
                else if (xElement.Name.LocalName.Equals("MarkupIt", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "MarkupIt")
                    {
                        xElement.Name = xElement.Name.Namespace + "MarkupIt";
                    }
                    // MarkupIt is checked by tgYesNo, not by the tgHourIt checker defined in this
                    // file.
                    CheckElementType_tgYesNo(xElement);
                }
                else if (xElement.Name.LocalName.Equals("QU", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "QU")
                    {
                        xElement.Name = xElement.Name.Namespace + "QU";
                    }
                    CheckElementType_tgQUHour(xElement);
                }
                else if (xElement.Name.LocalName.Equals("UP", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "UP")
                    {
                        xElement.Name = xElement.Name.Namespace + "UP";
                    }
                    CheckElementType_tgDecimal_13_3(xElement);
                }
                else if (xElement.Name.LocalName.Equals("IT", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "IT")
                    {
                        xElement.Name = xElement.Name.Namespace + "IT";
                    }
                    CheckElementType_tgDecimal_13_2(xElement);
                }
                else if (xElement.Name.LocalName.Equals("Description", StringComparison.OrdinalIgnoreCase))
                {
                    if (xElement.Name.LocalName != "Description")
                    {
                        xElement.Name = xElement.Name.Namespace + "Description";
                    }
                    // Description goes to tgDescription, so any structure nested inside it is
                    // repaired recursively from here.
                    CheckElementType_tgDescription(xElement);
                }
            }
        }

        /// <summary>
        /// Like the GUID checkers, this only removes an element that contains child elements.
        /// Text-only content of any form is kept.
        /// </summary>
        private void CheckElementType_tgIBAN(XElement element)
        {
            if (element.HasElements)
            {
                element.Remove();
            }
        }

        #endregion
    }
}
