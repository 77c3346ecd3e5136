/*
 * Repairs a loaded XML tree in place, one checker method per expected type, from price information
 * through item references. A checker works in one of two ways. The first kind matches an element's
 * text against a fixed set of spellings, ignoring case, rewrites it to the exact spelling, and
 * removes the element when nothing matches. The second kind walks snapshots of the attributes and
 * child elements, fixes the casing of each recognized name while keeping its namespace, and passes
 * that node to the checker for its type. Checkers call one another, so a call on a container
 * descends through the recognized parts below it, while unrecognized names are left untouched.
 */
using System;
using System.Linq;
using System.Xml.Linq;

namespace Dravitia.GAEB.GAEBXML.Reader.RepairTool.V3_3_2019
{
    public partial class SchemaCorrector
    {
        /// <summary>
        /// Normalizes a price-info text value to one of four lowercase spellings. A
        /// case-insensitive match is rewritten to the exact form, so "Approx" becomes "approx". Any
        /// other value is removed together with its element, including an empty one or one with
        /// surrounding spaces such as " lump", because Equals compares whole strings and trims
        /// nothing. Value is the concatenated text of the element and all its descendants, and
        /// assigning it replaces any child nodes with a single text node.
        /// </summary>
        private void CheckElementType_tgPriceInfo(XElement element)
        {
            if (element.Value.Equals("approx", StringComparison.OrdinalIgnoreCase))
            {
                // The write is skipped when the casing is already exact, so a correct element
                // keeps its node structure untouched instead of being rebuilt as plain text.
                if (element.Value != "approx")
                {
                    element.Value = "approx";
                }
            }
            else if (element.Value.Equals("lump", StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "lump")
                {
                    element.Value = "lump";
                }
            }
            else if (element.Value.Equals("scope", StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "scope")
                {
                    element.Value = "scope";
                }
            }
            else if (element.Value.Equals("to", StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "to")
                {
                    element.Value = "to";
                }
            }
            else
            {
                // Remove detaches the element from its parent and needs one, since XNode.Remove
                // throws InvalidOperationException on a parentless node. The container checkers in
                // this class iterate over ToList copies, so a removal here does not break their
                // loops.
                element.Remove();
            }
        }

        /// <summary>
        /// Repairs a price-modification element. Each child whose local name matches one of ten
        /// known names, ignoring case, is renamed to the exact casing and handed to the checker for
        /// its value type. The percentages and the multiplicator go to the 9_6 decimal check, the
        /// absolute amounts to 13_2, and SubQty and Threshold to 10_2. Children with other names
        /// stay as they are, and repeated children with the same name are each checked on their
        /// own.
        /// </summary>
        private void CheckElementType_tgPriceModification(XElement element)
        {
            // ToList takes a snapshot of the children before the loop. A nested checker can then
            // remove its element, as the text-value checkers in this class do, without disturbing
            // the enumeration of the remaining siblings.
            foreach (var x in element.Elements().ToList())
            {
                if (x.Name.LocalName.Equals("DiscountPcnt", StringComparison.OrdinalIgnoreCase))
                {
                    // Only the casing can differ at this point. The new name is built from the
                    // element's own namespace plus the exact local name, so "discountpcnt" in a
                    // default namespace becomes "DiscountPcnt" in that same namespace rather than
                    // falling into no namespace.
                    if (x.Name.LocalName != "DiscountPcnt")
                    {
                        x.Name = x.Name.Namespace + "DiscountPcnt";
                    }

                    // The name is fixed before the value check, so the value checker always
                    // receives an element that already carries its canonical name.
                    CheckElementType_tgDecimal_9_6(x);
                }
                else if (x.Name.LocalName.Equals("DiscountAbs", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "DiscountAbs")
                    {
                        x.Name = x.Name.Namespace + "DiscountAbs";
                    }

                    CheckElementType_tgDecimal_13_2(x);
                }
                else if (x.Name.LocalName.Equals("MarkupPcnt", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "MarkupPcnt")
                    {
                        x.Name = x.Name.Namespace + "MarkupPcnt";
                    }

                    CheckElementType_tgDecimal_9_6(x);
                }
                else if (x.Name.LocalName.Equals("MarkupAbs", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "MarkupAbs")
                    {
                        x.Name = x.Name.Namespace + "MarkupAbs";
                    }

                    CheckElementType_tgDecimal_13_2(x);
                }
                else if (x.Name.LocalName.Equals("Multiplicator", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "Multiplicator")
                    {
                        x.Name = x.Name.Namespace + "Multiplicator";
                    }

                    CheckElementType_tgDecimal_9_6(x);
                }
                else if (x.Name.LocalName.Equals("Type", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "Type")
                    {
                        x.Name = x.Name.Namespace + "Type";
                    }

                    // Type is checked by an inline simple type rather than a named tg type, unlike
                    // its siblings here. Quotation below likewise uses an inline complex type.
                    CheckElementType_InlineSimpleType_b9638c3f_0ff1_4d53_bf1e_7ec99a805757(x);
                }
                else if (x.Name.LocalName.Equals("SubQty", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "SubQty")
                    {
                        x.Name = x.Name.Namespace + "SubQty";
                    }

                    CheckElementType_tgDecimal_10_2(x);
                }
                else if (x.Name.LocalName.Equals("Threshold", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "Threshold")
                    {
                        x.Name = x.Name.Namespace + "Threshold";
                    }

                    CheckElementType_tgDecimal_10_2(x);
                }
                else if (x.Name.LocalName.Equals("Name", StringComparison.OrdinalIgnoreCase))
                {
                    // "NAME" or "name" is renamed to "Name" and checked as a plain normalized
                    // string. Under tgProperty the same local name is checked by
                    // tgNormalizedString80 instead, so the rule for Name depends on its parent.
                    if (x.Name.LocalName != "Name")
                    {
                        x.Name = x.Name.Namespace + "Name";
                    }

                    CheckElementType_tgNormalizedString(x);
                }
                else if (x.Name.LocalName.Equals("Quotation", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "Quotation")
                    {
                        x.Name = x.Name.Namespace + "Quotation";
                    }

                    CheckElementType_InlineComplexType_0ef4b4cf_3853_481d_93e4_4239dde00b4a(x);
                }
            }
        }

        /// <summary>
        /// Repairs project information in two passes. The first pass covers the GUID attribute and
        /// the second covers nine known child elements, each over its own snapshot, so fixes in one
        /// pass cannot affect what the other iterates over. BidCommPerm and AlterBidPerm look alike
        /// but go to different checkers: yes/no for the first and tgYes for the second.
        /// </summary>
        private void CheckElementType_tgPrjInfo(XElement element)
        {
            foreach (var x in element.Attributes().ToList())
            {
                // Only a GUID attribute is recognized, in any casing. Other attributes on the
                // element pass through unchanged.
                if (x.Name.LocalName.Equals("GUID", StringComparison.OrdinalIgnoreCase))
                {
                    // The value is checked while the attribute still has its old name, before any
                    // replacement copies that value.
                    CheckAttributeType_tgGUID(x);
                    if (x.Name.LocalName != "GUID")
                    {
                        // XAttribute names cannot be changed, so a miscased attribute is replaced.
                        // SetAttributeValue adds an attribute with the exact name on the same
                        // parent, or overwrites one that already exists. With guid="a" followed by
                        // GUID="b", the first visit sets GUID to "a" and drops guid. The snapshot
                        // then visits GUID, already exact, so the element ends with GUID="a".
                        x.Parent.SetAttributeValue(x.Name.Namespace + "GUID", x.Value);
                        // Removal has to come after the copy, because the copy reads x.Value and
                        // x.Parent from the old attribute, and after removal its Parent is null.
                        x.Remove();
                    }
                }
            }


            foreach (var y in element.Elements().ToList())
            {
                // Cur under project information is checked with tgCur, whereas Cur inside
                // tgQuotation goes to tgISOCur, so the same child name follows different rules
                // under the two parents.
                if (y.Name.LocalName.Equals("Cur", StringComparison.OrdinalIgnoreCase))
                {
                    if (y.Name.LocalName != "Cur")
                    {
                        y.Name = y.Name.Namespace + "Cur";
                    }

                    CheckElementType_tgCur(y);
                }
                else if (y.Name.LocalName.Equals("CurLbl", StringComparison.OrdinalIgnoreCase))
                {
                    if (y.Name.LocalName != "CurLbl")
                    {
                        y.Name = y.Name.Namespace + "CurLbl";
                    }

                    CheckElementType_tgCurLbl(y);
                }
                else if (y.Name.LocalName.Equals("NamePrj", StringComparison.OrdinalIgnoreCase))
                {
                    if (y.Name.LocalName != "NamePrj")
                    {
                        y.Name = y.Name.Namespace + "NamePrj";
                    }

                    CheckElementType_tgNormalizedString60(y);
                }
                else if (y.Name.LocalName.Equals("LblPrj", StringComparison.OrdinalIgnoreCase))
                {
                    if (y.Name.LocalName != "LblPrj")
                    {
                        y.Name = y.Name.Namespace + "LblPrj";
                    }

                    CheckElementType_tgNormalizedString100(y);
                }
                else if (y.Name.LocalName.Equals("Descrip", StringComparison.OrdinalIgnoreCase))
                {
                    if (y.Name.LocalName != "Descrip")
                    {
                        y.Name = y.Name.Namespace + "Descrip";
                    }

                    CheckElementType_tgFText(y);
                }
                else if (y.Name.LocalName.Equals("BidCommPerm", StringComparison.OrdinalIgnoreCase))
                {
                    if (y.Name.LocalName != "BidCommPerm")
                    {
                        y.Name = y.Name.Namespace + "BidCommPerm";
                    }

                    CheckElementType_tgYesNo(y);
                }
                else if (y.Name.LocalName.Equals("AlterBidPerm", StringComparison.OrdinalIgnoreCase))
                {
                    if (y.Name.LocalName != "AlterBidPerm")
                    {
                        y.Name = y.Name.Namespace + "AlterBidPerm";
                    }

                    // AlterBidPerm is checked against tgYes, not the yes/no check used for
                    // BidCommPerm just above.
                    CheckElementType_tgYes(y);
                }
                else if (y.Name.LocalName.Equals("AddText", StringComparison.OrdinalIgnoreCase))
                {
                    if (y.Name.LocalName != "AddText")
                    {
                        y.Name = y.Name.Namespace + "AddText";
                    }

                    CheckElementType_tgAddText(y);
                }
                else if (y.Name.LocalName.Equals("UPFracDig", StringComparison.OrdinalIgnoreCase))
                {
                    if (y.Name.LocalName != "UPFracDig")
                    {
                        y.Name = y.Name.Namespace + "UPFracDig";
                    }

                    // UPFracDig is renamed like the rest and then checked by its own dedicated
                    // type, tgUPFracDig.
                    CheckElementType_tgUPFracDig(y);
                }
            }
        }

        /// <summary>
        /// Repairs a product element through its Address, AddText and Article children. No
        /// attribute pass is made, so attributes on product elements are not examined or renamed.
        /// </summary>
        private void CheckElementType_tgProduct(XElement element)
        {
            foreach (var x in element.Elements().ToList())
            {
                if (x.Name.LocalName.Equals("Address", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "Address")
                    {
                        x.Name = x.Name.Namespace + "Address";
                    }

                    // Address children get the same tgAddress check used for Creator and Profiler
                    // in tgQtyDetermInfo.
                    CheckElementType_tgAddress(x);
                }
                else if (x.Name.LocalName.Equals("AddText", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "AddText")
                    {
                        x.Name = x.Name.Namespace + "AddText";
                    }

                    CheckElementType_tgAddText(x);
                }
                else if (x.Name.LocalName.Equals("Article", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "Article")
                    {
                        x.Name = x.Name.Namespace + "Article";
                    }

                    CheckElementType_tgArticle(x);
                }
            }
        }

        /// <summary>
        /// Repairs one project item reference, the kind tgRefGroup hands over for ProjectBoQItemRef
        /// children. Three child names are recognized: BoQName and BoQItemRNo as normalized strings
        /// of different kinds, and Guid.
        /// </summary>
        private void CheckElementType_tgProjectBoQItemRef(XElement element)
        {
            foreach (var x in element.Elements().ToList())
            {
                if (x.Name.LocalName.Equals("BoQName", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "BoQName")
                    {
                        x.Name = x.Name.Namespace + "BoQName";
                    }

                    CheckElementType_tgNormalizedString60(x);
                }
                else if (x.Name.LocalName.Equals("BoQItemRNo", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "BoQItemRNo")
                    {
                        x.Name = x.Name.Namespace + "BoQItemRNo";
                    }

                    CheckElementType_tgNormalizedString20(x);
                }
                else if (x.Name.LocalName.Equals("Guid", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "Guid")
                    {
                        x.Name = x.Name.Namespace + "Guid";
                    }

                    CheckElementType_tgGUID(x);
                }
            }
        }

        /// <summary>
        /// Repairs a property element. The ID attribute is checked with the xs_ID rule, and then
        /// seven known children are checked. LblProp and ArithmeticQuantityApproach are both plain
        /// tgString, ValueQuantityApproach is a 13_3 decimal, and CAD_ID is treated as a GUID
        /// element.
        /// </summary>
        private void CheckElementType_tgProperty(XElement element)
        {
            foreach (var x in element.Attributes().ToList())
            {
                if (x.Name.LocalName.Equals("ID", StringComparison.OrdinalIgnoreCase))
                {
                    CheckAttributeType_xs_ID(x);
                    if (x.Name.LocalName != "ID")
                    {
                        // If an exactly named ID attribute already exists beside a miscased one,
                        // SetAttributeValue overwrites it with the miscased one's value before the
                        // miscased attribute is dropped.
                        x.Parent.SetAttributeValue(x.Name.Namespace + "ID", x.Value);
                        x.Remove();
                    }
                }
            }


            foreach (var y in element.Elements().ToList())
            {
                if (y.Name.LocalName.Equals("Name", StringComparison.OrdinalIgnoreCase))
                {
                    if (y.Name.LocalName != "Name")
                    {
                        y.Name = y.Name.Namespace + "Name";
                    }

                    CheckElementType_tgNormalizedString80(y);
                }
                else if (y.Name.LocalName.Equals("LblProp", StringComparison.OrdinalIgnoreCase))
                {
                    if (y.Name.LocalName != "LblProp")
                    {
                        y.Name = y.Name.Namespace + "LblProp";
                    }

                    CheckElementType_tgString(y);
                }
                else if (y.Name.LocalName.Equals("ArithmeticQuantityApproach", StringComparison.OrdinalIgnoreCase))
                {
                    if (y.Name.LocalName != "ArithmeticQuantityApproach")
                    {
                        y.Name = y.Name.Namespace + "ArithmeticQuantityApproach";
                    }

                    CheckElementType_tgString(y);
                }
                else if (y.Name.LocalName.Equals("ValueQuantityApproach", StringComparison.OrdinalIgnoreCase))
                {
                    if (y.Name.LocalName != "ValueQuantityApproach")
                    {
                        y.Name = y.Name.Namespace + "ValueQuantityApproach";
                    }

                    CheckElementType_tgDecimal_13_3(y);
                }
                else if (y.Name.LocalName.Equals("QU", StringComparison.OrdinalIgnoreCase))
                {
                    if (y.Name.LocalName != "QU")
                    {
                        y.Name = y.Name.Namespace + "QU";
                    }

                    CheckElementType_tgNormalizedString4(y);
                }
                else if (y.Name.LocalName.Equals("Type", StringComparison.OrdinalIgnoreCase))
                {
                    if (y.Name.LocalName != "Type")
                    {
                        y.Name = y.Name.Namespace + "Type";
                    }

                    // Type under a property uses a different inline simple type from Type under
                    // tgPriceModification, so the allowed values differ by parent.
                    CheckElementType_InlineSimpleType_0498f202_4b35_4156_8df0_ba6fd9bfc010(y);
                }
                else if (y.Name.LocalName.Equals("CAD_ID", StringComparison.OrdinalIgnoreCase))
                {
                    if (y.Name.LocalName != "CAD_ID")
                    {
                        y.Name = y.Name.Namespace + "CAD_ID";
                    }

                    // CAD_ID goes through tgGUID, the same element checker tgProjectBoQItemRef
                    // uses for its Guid child.
                    CheckElementType_tgGUID(y);
                }
            }
        }

        /// <summary>
        /// Normalizes a provision value to "WithoutTotal" or "WithTotal". For example, "withtotal"
        /// becomes "WithTotal". Because Equals compares whole strings, neither value can match the
        /// other despite the shared text, and a value with extra characters such as "WithTotal " is
        /// removed along with the element.
        /// </summary>
        private void CheckElementType_tgProvis(XElement element)
        {
            if (element.Value.Equals("WithoutTotal", StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "WithoutTotal")
                {
                    element.Value = "WithoutTotal";
                }
            }
            else if (element.Value.Equals("WithTotal", StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "WithTotal")
                {
                    element.Value = "WithTotal";
                }
            }
            else
            {
                // Anything outside the two accepted values, an empty element included, is removed
                // rather than replaced with a default.
                element.Remove();
            }
        }

        /// <summary>
        /// Repairs a formatted-text paragraph. The class and style attributes are checked and their
        /// casing is fixed, so "CLASS" and "Style" on one element are both corrected in a single
        /// pass. The span, br, image and TextComplement children are then renamed and checked.
        /// </summary>
        private void CheckElementType_tgpTC(XElement element)
        {
            foreach (var x in element.Attributes().ToList())
            {
                if (x.Name.LocalName.Equals("class", StringComparison.OrdinalIgnoreCase))
                {
                    CheckAttributeType_tgAttClass(x);
                    if (x.Name.LocalName != "class")
                    {
                        x.Parent.SetAttributeValue(x.Name.Namespace + "class", x.Value);
                        x.Remove();
                    }
                }
                else if (x.Name.LocalName.Equals("style", StringComparison.OrdinalIgnoreCase))
                {
                    CheckAttributeType_tgAttStyle(x);
                    if (x.Name.LocalName != "style")
                    {
                        x.Parent.SetAttributeValue(x.Name.Namespace + "style", x.Value);
                        x.Remove();
                    }
                }
            }


            // Elements() yields only child elements, so the text nodes between spans and line
            // breaks are neither checked nor changed by this loop.
            foreach (var y in element.Elements().ToList())
            {
                if (y.Name.LocalName.Equals("span", StringComparison.OrdinalIgnoreCase))
                {
                    if (y.Name.LocalName != "span")
                    {
                        y.Name = y.Name.Namespace + "span";
                    }

                    CheckElementType_tgspan(y);
                }
                else if (y.Name.LocalName.Equals("br", StringComparison.OrdinalIgnoreCase))
                {
                    if (y.Name.LocalName != "br")
                    {
                        y.Name = y.Name.Namespace + "br";
                    }

                    CheckElementType_tgbr(y);
                }
                else if (y.Name.LocalName.Equals("image", StringComparison.OrdinalIgnoreCase))
                {
                    if (y.Name.LocalName != "image")
                    {
                        y.Name = y.Name.Namespace + "image";
                    }

                    CheckElementType_tgImage(y);
                }
                else if (y.Name.LocalName.Equals("TextComplement", StringComparison.OrdinalIgnoreCase))
                {
                    if (y.Name.LocalName != "TextComplement")
                    {
                        y.Name = y.Name.Namespace + "TextComplement";
                    }

                    CheckElementType_tgTextComplement(y);
                }
            }
        }

        /// <summary>
        /// Repairs a single quantity-determination item, reached from tgQtyDeterm for each
        /// QDetermItem child. QTakeoff uses an inline complex type and CtlgAssign its named
        /// checker.
        /// </summary>
        private void CheckElementType_tgQDetermItem(XElement element)
        {
            foreach (var x in element.Elements().ToList())
            {
                if (x.Name.LocalName.Equals("QTakeoff", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "QTakeoff")
                    {
                        x.Name = x.Name.Namespace + "QTakeoff";
                    }

                    CheckElementType_InlineComplexType_8f95060a_6015_463b_8508_8dbab940f1b0(x);
                }
                else if (x.Name.LocalName.Equals("CtlgAssign", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "CtlgAssign")
                    {
                        x.Name = x.Name.Namespace + "CtlgAssign";
                    }

                    CheckElementType_tgCtlgAssign(x);
                }
            }
        }

        /// <summary>
        /// Repairs a quantity-determination element. Qty is checked as an 11_3 decimal, and every
        /// QDetermItem child, however many there are, is passed on to tgQDetermItem.
        /// </summary>
        private void CheckElementType_tgQtyDeterm(XElement element)
        {
            foreach (var x in element.Elements().ToList())
            {
                if (x.Name.LocalName.Equals("Qty", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "Qty")
                    {
                        x.Name = x.Name.Namespace + "Qty";
                    }

                    CheckElementType_tgDecimal_11_3(x);
                }
                else if (x.Name.LocalName.Equals("QDetermItem", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "QDetermItem")
                    {
                        x.Name = x.Name.Namespace + "QDetermItem";
                    }

                    // This call descends into tgQDetermItem, so one call on the parent repairs
                    // each recognized item and its QTakeoff and CtlgAssign children.
                    CheckElementType_tgQDetermItem(x);
                }
            }
        }

        /// <summary>
        /// Repairs the top of a quantity-determination structure by dispatching five child kinds.
        /// QtyDetermInfo is handled by tgQtyDetermInfo within this class, while DP, OWN, CTR and
        /// BoQ go to their own checkers, BoQ through the tgBoQQD variant.
        /// </summary>
        private void CheckElementType_tgQtyDetermination(XElement element)
        {
            foreach (var x in element.Elements().ToList())
            {
                if (x.Name.LocalName.Equals("QtyDetermInfo", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "QtyDetermInfo")
                    {
                        x.Name = x.Name.Namespace + "QtyDetermInfo";
                    }

                    CheckElementType_tgQtyDetermInfo(x);
                }
                else if (x.Name.LocalName.Equals("DP", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "DP")
                    {
                        x.Name = x.Name.Namespace + "DP";
                    }

                    CheckElementType_tgDP(x);
                }
                else if (x.Name.LocalName.Equals("OWN", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "OWN")
                    {
                        x.Name = x.Name.Namespace + "OWN";
                    }

                    CheckElementType_tgOWN(x);
                }
                else if (x.Name.LocalName.Equals("CTR", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "CTR")
                    {
                        x.Name = x.Name.Namespace + "CTR";
                    }

                    CheckElementType_tgCTR(x);
                }
                else if (x.Name.LocalName.Equals("BoQ", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "BoQ")
                    {
                        x.Name = x.Name.Namespace + "BoQ";
                    }

                    CheckElementType_tgBoQQD(x);
                }
            }
        }

        /// <summary>
        /// Repairs the descriptive header of a quantity determination across seven children. The
        /// start and end dates share tgDate, and Creator and Profiler share tgAddress. OrdDescr and
        /// ProjDescr use normalized strings of different kinds, and MethodDescription uses an
        /// inline simple type.
        /// </summary>
        private void CheckElementType_tgQtyDetermInfo(XElement element)
        {
            foreach (var x in element.Elements().ToList())
            {
                if (x.Name.LocalName.Equals("MethodDescription", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "MethodDescription")
                    {
                        x.Name = x.Name.Namespace + "MethodDescription";
                    }

                    CheckElementType_InlineSimpleType_5c7808a6_7a2b_4d33_9822_49ba0a7823aa(x);
                }
                else if (x.Name.LocalName.Equals("OrdDescr", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "OrdDescr")
                    {
                        x.Name = x.Name.Namespace + "OrdDescr";
                    }

                    CheckElementType_tgNormalizedString40(x);
                }
                else if (x.Name.LocalName.Equals("ProjDescr", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "ProjDescr")
                    {
                        x.Name = x.Name.Namespace + "ProjDescr";
                    }

                    CheckElementType_tgNormalizedString80(x);
                }
                else if (x.Name.LocalName.Equals("ServiceProvisionStartDate", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "ServiceProvisionStartDate")
                    {
                        x.Name = x.Name.Namespace + "ServiceProvisionStartDate";
                    }

                    // Each date element is checked separately, and no rule here ties the start
                    // date to the end date.
                    CheckElementType_tgDate(x);
                }
                else if (x.Name.LocalName.Equals("ServiceProvisionEndDate", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "ServiceProvisionEndDate")
                    {
                        x.Name = x.Name.Namespace + "ServiceProvisionEndDate";
                    }

                    CheckElementType_tgDate(x);
                }
                else if (x.Name.LocalName.Equals("Creator", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "Creator")
                    {
                        x.Name = x.Name.Namespace + "Creator";
                    }

                    CheckElementType_tgAddress(x);
                }
                else if (x.Name.LocalName.Equals("Profiler", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "Profiler")
                    {
                        x.Name = x.Name.Namespace + "Profiler";
                    }

                    CheckElementType_tgAddress(x);
                }
            }
        }

        /// <summary>
        /// Repairs a quantity split. The GUID attribute is handled like the one in tgPrjInfo. The
        /// QtyPcnt child is a 9_6 decimal, Qty an 11_3 decimal matching the Qty in tgQtyDeterm, and
        /// CtlgAssign is checked as in tgQDetermItem.
        /// </summary>
        private void CheckElementType_tgQtySplit(XElement element)
        {
            foreach (var x in element.Attributes().ToList())
            {
                if (x.Name.LocalName.Equals("GUID", StringComparison.OrdinalIgnoreCase))
                {
                    CheckAttributeType_tgGUID(x);
                    if (x.Name.LocalName != "GUID")
                    {
                        x.Parent.SetAttributeValue(x.Name.Namespace + "GUID", x.Value);
                        x.Remove();
                    }
                }
            }


            foreach (var y in element.Elements().ToList())
            {
                if (y.Name.LocalName.Equals("QtyPcnt", StringComparison.OrdinalIgnoreCase))
                {
                    if (y.Name.LocalName != "QtyPcnt")
                    {
                        y.Name = y.Name.Namespace + "QtyPcnt";
                    }

                    CheckElementType_tgDecimal_9_6(y);
                }
                else if (y.Name.LocalName.Equals("Qty", StringComparison.OrdinalIgnoreCase))
                {
                    if (y.Name.LocalName != "Qty")
                    {
                        y.Name = y.Name.Namespace + "Qty";
                    }

                    CheckElementType_tgDecimal_11_3(y);
                }
                else if (y.Name.LocalName.Equals("CtlgAssign", StringComparison.OrdinalIgnoreCase))
                {
                    if (y.Name.LocalName != "CtlgAssign")
                    {
                        y.Name = y.Name.Namespace + "CtlgAssign";
                    }

                    CheckElementType_tgCtlgAssign(y);
                }
            }
        }

        /// <summary>
        /// Accepts only the unit "h". "H" is rewritten to "h", and any other text, such as "hrs" or
        /// an empty value, removes the whole element.
        /// </summary>
        private void CheckElementType_tgQUHour(XElement element)
        {
            if (element.Value.Equals("h", StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "h")
                {
                    element.Value = "h";
                }
            }
            else
            {
                element.Remove();
            }
        }

        /// <summary>
        /// Repairs a quotation across nine known children. PriceFrom, PriceTo and Weight are 13_2
        /// decimals, ConversionRate is 9_6, and Cur is checked as an ISO currency here, unlike the
        /// Cur under project information. UW is a plain normalized string, and Kind uses an inline
        /// complex type.
        /// </summary>
        private void CheckElementType_tgQuotation(XElement element)
        {
            foreach (var x in element.Elements().ToList())
            {
                if (x.Name.LocalName.Equals("Cur", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "Cur")
                    {
                        x.Name = x.Name.Namespace + "Cur";
                    }

                    CheckElementType_tgISOCur(x);
                }
                else if (x.Name.LocalName.Equals("CurLbl", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "CurLbl")
                    {
                        x.Name = x.Name.Namespace + "CurLbl";
                    }

                    CheckElementType_tgCurLbl(x);
                }
                else if (x.Name.LocalName.Equals("Kind", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "Kind")
                    {
                        x.Name = x.Name.Namespace + "Kind";
                    }

                    CheckElementType_InlineComplexType_c900c28e_5b01_4b5b_bf33_28c8368176c5(x);
                }
                else if (x.Name.LocalName.Equals("PriceFrom", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "PriceFrom")
                    {
                        x.Name = x.Name.Namespace + "PriceFrom";
                    }

                    // PriceFrom and PriceTo are each validated alone, and no comparison between
                    // the two bounds is made here.
                    CheckElementType_tgDecimal_13_2(x);
                }
                else if (x.Name.LocalName.Equals("PriceTo", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "PriceTo")
                    {
                        x.Name = x.Name.Namespace + "PriceTo";
                    }

                    CheckElementType_tgDecimal_13_2(x);
                }
                else if (x.Name.LocalName.Equals("ConversionRate", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "ConversionRate")
                    {
                        x.Name = x.Name.Namespace + "ConversionRate";
                    }

                    CheckElementType_tgDecimal_9_6(x);
                }
                else if (x.Name.LocalName.Equals("Weight", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "Weight")
                    {
                        x.Name = x.Name.Namespace + "Weight";
                    }

                    CheckElementType_tgDecimal_13_2(x);
                }
                else if (x.Name.LocalName.Equals("UW", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "UW")
                    {
                        x.Name = x.Name.Namespace + "UW";
                    }

                    CheckElementType_tgNormalizedString(x);
                }
                else if (x.Name.LocalName.Equals("WeigthPart", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "WeigthPart")
                    {
                        x.Name = x.Name.Namespace + "WeigthPart";
                    }

                    CheckElementType_tgWeightPart(x);
                }
            }
        }

        /// <summary>
        /// Repairs a BoQ reference by looking only at its IDRef attribute, which gets the xs_IDREF
        /// check. Child elements are not visited. Any casing such as "IDREF" or "idref" ends up as
        /// "IDRef".
        /// </summary>
        private void CheckElementType_tgRefBoQ(XElement element)
        {
            foreach (var x in element.Attributes().ToList())
            {
                if (x.Name.LocalName.Equals("IDRef", StringComparison.OrdinalIgnoreCase))
                {
                    CheckAttributeType_xs_IDREF(x);
                    if (x.Name.LocalName != "IDRef")
                    {
                        // The attribute is replaced rather than renamed, because XAttribute names
                        // are read-only. If an exact IDRef already exists, it takes the miscased
                        // attribute's value.
                        x.Parent.SetAttributeValue(x.Name.Namespace + "IDRef", x.Value);
                        x.Remove();
                    }
                }
            }
        }

        /// <summary>
        /// Repairs a BoQ category reference with the same IDRef-only rule as tgRefBoQ; children are
        /// left untouched.
        /// </summary>
        private void CheckElementType_tgRefBoQCtgy(XElement element)
        {
            foreach (var x in element.Attributes().ToList())
            {
                if (x.Name.LocalName.Equals("IDRef", StringComparison.OrdinalIgnoreCase))
                {
                    CheckAttributeType_xs_IDREF(x);
                    if (x.Name.LocalName != "IDRef")
                    {
                        x.Parent.SetAttributeValue(x.Name.Namespace + "IDRef", x.Value);
                        x.Remove();
                    }
                }
            }
        }

        /// <summary>
        /// Normalizes a reference kind to "Ref" or "Rep". For example, "REP" becomes "Rep", while
        /// "Reference" is removed because the comparison covers the whole string, not a prefix.
        /// </summary>
        private void CheckElementType_tgRefDescr(XElement element)
        {
            if (element.Value.Equals("Ref", StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "Ref")
                {
                    element.Value = "Ref";
                }
            }
            else if (element.Value.Equals("Rep", StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "Rep")
                {
                    element.Value = "Rep";
                }
            }
            else
            {
                element.Remove();
            }
        }

        /// <summary>
        /// Repairs a reference group across eight child kinds, each sent to the checker for that
        /// reference type. ProjectBoQItemRef descends into tgProjectBoQItemRef within this class,
        /// and Title is a normalized string. Several references of the same kind are each checked
        /// independently, and unknown children are kept.
        /// </summary>
        private void CheckElementType_tgRefGroup(XElement element)
        {
            foreach (var x in element.Elements().ToList())
            {
                if (x.Name.LocalName.Equals("BoQItemRef", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "BoQItemRef")
                    {
                        x.Name = x.Name.Namespace + "BoQItemRef";
                    }

                    CheckElementType_tgBoQItemRef(x);
                }
                else if (x.Name.LocalName.Equals("BoQCtgyRef", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "BoQCtgyRef")
                    {
                        x.Name = x.Name.Namespace + "BoQCtgyRef";
                    }

                    CheckElementType_tgBoQCtgyRef(x);
                }
                else if (x.Name.LocalName.Equals("CostElementRef", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "CostElementRef")
                    {
                        x.Name = x.Name.Namespace + "CostElementRef";
                    }

                    CheckElementType_tgCostElementRef(x);
                }
                else if (x.Name.LocalName.Equals("CategoryElementRef", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "CategoryElementRef")
                    {
                        x.Name = x.Name.Namespace + "CategoryElementRef";
                    }

                    CheckElementType_tgCategoryElementRef(x);
                }
                else if (x.Name.LocalName.Equals("DimensionElementRef", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "DimensionElementRef")
                    {
                        x.Name = x.Name.Namespace + "DimensionElementRef";
                    }

                    CheckElementType_tgDimensionElementRef(x);
                }
                else if (x.Name.LocalName.Equals("ConsortiumMemberRef", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "ConsortiumMemberRef")
                    {
                        x.Name = x.Name.Namespace + "ConsortiumMemberRef";
                    }

                    CheckElementType_tgConsortiumMemberRef(x);
                }
                else if (x.Name.LocalName.Equals("ProjectBoQItemRef", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "ProjectBoQItemRef")
                    {
                        x.Name = x.Name.Namespace + "ProjectBoQItemRef";
                    }

                    // Through this call, a BoQName, BoQItemRNo or Guid nested in a project
                    // reference is repaired as part of the group.
                    CheckElementType_tgProjectBoQItemRef(x);
                }
                else if (x.Name.LocalName.Equals("Title", StringComparison.OrdinalIgnoreCase))
                {
                    if (x.Name.LocalName != "Title")
                    {
                        x.Name = x.Name.Namespace + "Title";
                    }

                    CheckElementType_tgNormalizedString40(x);
                }
            }
        }

        /// <summary>
        /// Repairs an item reference with the same IDRef-only rule as tgRefBoQ and tgRefBoQCtgy.
        /// Only the attribute is checked and its casing fixed, and child elements are not visited.
        /// </summary>
        private void CheckElementType_tgRefItem(XElement element)
        {
            foreach (var x in element.Attributes().ToList())
            {
                if (x.Name.LocalName.Equals("IDRef", StringComparison.OrdinalIgnoreCase))
                {
                    CheckAttributeType_xs_IDREF(x);
                    if (x.Name.LocalName != "IDRef")
                    {
                        // The exact-named copy is added before the miscased original is removed,
                        // because the original's Parent and Value are needed to build the copy.
                        x.Parent.SetAttributeValue(x.Name.Namespace + "IDRef", x.Value);
                        x.Remove();
                    }
                }
            }
        }
    }
}
