/*
 * Repairs a parsed GAEB document tree in place so that element names, attribute names and
 * enumerated values match the exact spelling the checkers expect, and drops values that cannot be
 * repaired. Each element checker walks a snapshot of its element's children and matches their
 * local names without regard to case. It rewrites a differently cased name to the canonical one in
 * the same namespace, then hands the child to the checker for its type, so the checkers call each
 * other down the tree. Attributes are handled the same way, except that the value is checked
 * before the name is fixed. Leaf checkers either rewrite the element's text to a canonical literal
 * or remove the element from its parent. Unknown children and attributes are left as they are.
 */
namespace Dravitia.GAEB.GAEBXML.Reader.RepairTool.V3_3_2019
{
    using System.Linq;
    using System.Xml.Linq;

    /// <summary>
    /// Schema corrector for GAEBXML version 3.3 - 2019<br/>
    /// All elements from schema
    /// </summary>
    public partial class SchemaCorrector
    {
        #region Element correctors

        /// <summary>
        /// Repairs the children of a BoQInfo element; it has no attribute pass. Each child is
        /// tested against the known names in turn and only the first match acts, so one child goes
        /// to exactly one checker. A child whose local name matches none is kept unchanged.
        /// Repeated children, such as two Date elements, are each repaired on their own, with no
        /// count or order enforced.
        /// </summary>
        private void CheckElementType_tgBoQInfo(XElement element)
        {
            // Checking valid child elements for element BoQInfo
            foreach (var subElement in element
            .Elements()
            .ToList())
            {
                // Matching uses only the local name and ignores both case and namespace, so cono,
                // CONO or a CONo in another namespace all land in this branch.
                if (subElement.Name.LocalName.Equals("CONo", System.StringComparison.OrdinalIgnoreCase))
                {
                    // The rename is skipped when the spelling is already exact, so the names of a
                    // valid document are left without changes.
                    if (subElement.Name.LocalName != "CONo")
                    {
                        // XElement.Name can be set in place, so the child keeps its position,
                        // attributes and content. Adding the namespace of the old name keeps the
                        // element in the namespace it already had, e.g. {ns}cono becomes {ns}CONo.
                        subElement.Name = subElement.Name.Namespace + "CONo";
                    }

                    // The rename runs before the type check, so the child checker and later code
                    // see the canonical name. The checker may itself remove this child, which is
                    // why the loop works on a ToList snapshot; the live Elements() sequence could
                    // skip or stop early on the remaining siblings once the current node is
                    // detached.
                    CheckElementType_tgCONo(subElement);
                }
                else if (subElement.Name.LocalName.Equals("COStatus", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "COStatus")
                    {
                        subElement.Name = subElement.Name.Namespace + "COStatus";
                    }

                    CheckElementType_tgCOStatus(subElement);
                }
                else if (subElement.Name.LocalName.Equals("NoUPComps", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "NoUPComps")
                    {
                        subElement.Name = subElement.Name.Namespace + "NoUPComps";
                    }

                    CheckElementType_tgNoUPComps(subElement);
                }
                else if (subElement.Name.LocalName.Equals("LblUPComp1", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "LblUPComp1")
                    {
                        subElement.Name = subElement.Name.Namespace + "LblUPComp1";
                    }

                    // The six label slots LblUPComp1 to LblUPComp6 differ only in name and all go
                    // to the same tgLblUpComp checker. The canonical spelling is restored per
                    // slot, so lblupcomp3 becomes LblUPComp3.
                    CheckElementType_tgLblUpComp(subElement);
                }
                else if (subElement.Name.LocalName.Equals("LblUPComp2", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "LblUPComp2")
                    {
                        subElement.Name = subElement.Name.Namespace + "LblUPComp2";
                    }

                    CheckElementType_tgLblUpComp(subElement);
                }
                else if (subElement.Name.LocalName.Equals("LblUPComp3", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "LblUPComp3")
                    {
                        subElement.Name = subElement.Name.Namespace + "LblUPComp3";
                    }

                    CheckElementType_tgLblUpComp(subElement);
                }
                else if (subElement.Name.LocalName.Equals("LblUPComp4", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "LblUPComp4")
                    {
                        subElement.Name = subElement.Name.Namespace + "LblUPComp4";
                    }

                    CheckElementType_tgLblUpComp(subElement);
                }
                else if (subElement.Name.LocalName.Equals("LblUPComp5", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "LblUPComp5")
                    {
                        subElement.Name = subElement.Name.Namespace + "LblUPComp5";
                    }

                    CheckElementType_tgLblUpComp(subElement);
                }
                else if (subElement.Name.LocalName.Equals("LblUPComp6", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "LblUPComp6")
                    {
                        subElement.Name = subElement.Name.Namespace + "LblUPComp6";
                    }

                    CheckElementType_tgLblUpComp(subElement);
                }
                else if (subElement.Name.LocalName.Equals("Name", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "Name")
                    {
                        subElement.Name = subElement.Name.Namespace + "Name";
                    }

                    // Name and LblTime further down share the same tgNormalizedString20 checker,
                    // so whatever rule it applies holds for both.
                    CheckElementType_tgNormalizedString20(subElement);
                }
                else if (subElement.Name.LocalName.Equals("LblBoQ", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "LblBoQ")
                    {
                        subElement.Name = subElement.Name.Namespace + "LblBoQ";
                    }

                    CheckElementType_tgNormalizedString60(subElement);
                }
                else if (subElement.Name.LocalName.Equals("CPVCode", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "CPVCode")
                    {
                        subElement.Name = subElement.Name.Namespace + "CPVCode";
                    }

                    CheckElementType_tgCPVCode(subElement);
                }
                else if (subElement.Name.LocalName.Equals("Date", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "Date")
                    {
                        subElement.Name = subElement.Name.Namespace + "Date";
                    }

                    CheckElementType_tgDate(subElement);
                }
                else if (subElement.Name.LocalName.Equals("OutlCompl", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "OutlCompl")
                    {
                        subElement.Name = subElement.Name.Namespace + "OutlCompl";
                    }

                    CheckElementType_tgOutlCompl(subElement);
                }
                else if (subElement.Name.LocalName.Equals("BoQBkdn", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "BoQBkdn")
                    {
                        subElement.Name = subElement.Name.Namespace + "BoQBkdn";
                    }

                    // The same tgBoQBkdn checker is used for the BoQBkdn child of BoQQD, so a
                    // change to it affects both places.
                    CheckElementType_tgBoQBkdn(subElement);
                }
                else if (subElement.Name.LocalName.Equals("LblTime", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "LblTime")
                    {
                        subElement.Name = subElement.Name.Namespace + "LblTime";
                    }

                    CheckElementType_tgNormalizedString20(subElement);
                }
                else if (subElement.Name.LocalName.Equals("CtlgAssign", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "CtlgAssign")
                    {
                        subElement.Name = subElement.Name.Namespace + "CtlgAssign";
                    }

                    CheckElementType_tgCtlgAssign(subElement);
                }
                else if (subElement.Name.LocalName.Equals("Totals", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "Totals")
                    {
                        subElement.Name = subElement.Name.Namespace + "Totals";
                    }

                    CheckElementType_tgTotals(subElement);
                }
                else if (subElement.Name.LocalName.Equals("Ctlg", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "Ctlg")
                    {
                        subElement.Name = subElement.Name.Namespace + "Ctlg";
                    }

                    CheckElementType_tgCtlg(subElement);
                }
                else if (subElement.Name.LocalName.Equals("CostType", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "CostType")
                    {
                        subElement.Name = subElement.Name.Namespace + "CostType";
                    }

                    CheckElementType_tgCostType(subElement);
                }
                else if (subElement.Name.LocalName.Equals("QtyDetermInfo", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "QtyDetermInfo")
                    {
                        subElement.Name = subElement.Name.Namespace + "QtyDetermInfo";
                    }

                    // This is the last known name. Any other child, including one whose name is
                    // misspelled rather than miscased, falls through every test and stays in the
                    // tree untouched.
                    CheckElementType_tgQtyDetermInfo(subElement);
                }
            }
        }

        /// <summary>
        /// Repairs a BoQItemRef element in two passes, attributes first and then children.
        /// Attributes other than IDRef and Type, and children other than Portion and AddItem, are
        /// left as found.
        /// </summary>
        private void CheckElementType_tgBoQItemRef(XElement element)
        {
            // Checking attributes
            foreach (var attribute in element
            .Attributes()
            .ToList())
            {
                // The attribute loop iterates a ToList snapshot because a differently cased
                // attribute is replaced by a new one and removed inside the loop, which would
                // disturb a live Attributes() enumeration.
                if (attribute.Name.LocalName.Equals("IDRef", System.StringComparison.OrdinalIgnoreCase))
                {
                    // Unlike child elements, the value is checked before the name is fixed, so the
                    // checker works on the original attribute object while it is still attached to
                    // its element.
                    CheckAttributeType_xs_IDREF(attribute);

                    // XAttribute names cannot be changed, so a miscased attribute is rebuilt: a
                    // new attribute with the canonical name and the same namespace is set on the
                    // parent, and the old one is then removed. Because XML names are
                    // case-sensitive, idref and IDRef are two distinct attributes until the
                    // removal, e.g. idref="P1" ends as IDRef="P1".
                    if (attribute.Name.LocalName != "IDRef")
                    {
                        // If the element also carries an exactly named IDRef, SetAttributeValue
                        // overwrites that attribute's value with this one's instead of adding a
                        // duplicate. Otherwise the new attribute is appended after the existing
                        // ones, so attribute order may change.
                        attribute.Parent.SetAttributeValue(attribute.Name.Namespace + "IDRef", attribute.Value);
                        // Removal comes after the copy because the value is read from this
                        // attribute and its Parent is used for the copy; both would be lost once
                        // it is detached.
                        attribute.Remove();
                    }
                }
                else if (attribute.Name.LocalName.Equals("Type", System.StringComparison.OrdinalIgnoreCase))
                {
                    // Type is validated by the inline simple type checker named here.
                    // CategoryElementRef uses a different one for its own Type attribute, so the
                    // two attributes are checked separately.
                    CheckAttributeType_InlineSimpleType_2b9ed755_62e1_4e78_84d2_86c30733e17e(attribute);

                    if (attribute.Name.LocalName != "Type")
                    {
                        attribute.Parent.SetAttributeValue(attribute.Name.Namespace + "Type", attribute.Value);
                        attribute.Remove();
                    }
                }
            }

            // Checking valid child elements for element BoQItemRef
            foreach (var subElement in element
            .Elements()
            .ToList())
            {
                // Portion uses the same tgDecimal_9_6 checker as DiscountPcnt and Markup elsewhere
                // in this file.
                if (subElement.Name.LocalName.Equals("Portion", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "Portion")
                    {
                        subElement.Name = subElement.Name.Namespace + "Portion";
                    }

                    CheckElementType_tgDecimal_9_6(subElement);
                }
                else if (subElement.Name.LocalName.Equals("AddItem", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "AddItem")
                    {
                        subElement.Name = subElement.Name.Namespace + "AddItem";
                    }

                    // AddItem hands the child to the full item checker, so repair recurses from
                    // this reference into a nested item and everything below it.
                    CheckElementType_tgItem(subElement);
                }
            }
        }

        /// <summary>
        /// Repairs a BoQQD element: its ID and GUID attributes first, then its BoQBkdn, Ctlg and
        /// BoQBody children. ID and GUID use the same check-then-rebuild pattern as IDRef in
        /// BoQItemRef.
        /// </summary>
        private void CheckElementType_tgBoQQD(XElement element)
        {
            // Checking attributes
            foreach (var attribute in element
            .Attributes()
            .ToList())
            {
                if (attribute.Name.LocalName.Equals("ID", System.StringComparison.OrdinalIgnoreCase))
                {
                    CheckAttributeType_xs_ID(attribute);

                    if (attribute.Name.LocalName != "ID")
                    {
                        attribute.Parent.SetAttributeValue(attribute.Name.Namespace + "ID", attribute.Value);
                        attribute.Remove();
                    }
                }
                else if (attribute.Name.LocalName.Equals("GUID", System.StringComparison.OrdinalIgnoreCase))
                {
                    CheckAttributeType_tgGUID(attribute);

                    if (attribute.Name.LocalName != "GUID")
                    {
                        attribute.Parent.SetAttributeValue(attribute.Name.Namespace + "GUID", attribute.Value);
                        attribute.Remove();
                    }
                }
            }

            // Checking valid child elements for element BoQQD
            foreach (var subElement in element
            .Elements()
            .ToList())
            {
                if (subElement.Name.LocalName.Equals("BoQBkdn", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "BoQBkdn")
                    {
                        subElement.Name = subElement.Name.Namespace + "BoQBkdn";
                    }

                    CheckElementType_tgBoQBkdn(subElement);
                }
                else if (subElement.Name.LocalName.Equals("Ctlg", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "Ctlg")
                    {
                        subElement.Name = subElement.Name.Namespace + "Ctlg";
                    }

                    CheckElementType_tgCtlg(subElement);
                }
                else if (subElement.Name.LocalName.Equals("BoQBody", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "BoQBody")
                    {
                        subElement.Name = subElement.Name.Namespace + "BoQBody";
                    }

                    // The checker is chosen by parent as well as by name: a BoQBody under BoQQD is
                    // handed to tgBoQBodyQD.
                    CheckElementType_tgBoQBodyQD(subElement);
                }
            }
        }

        /// <summary>
        /// Repairs a text container such as DetailTxt: a style attribute, then the Text,
        /// TextComplement, attachment and Style children. The attribute style and the child element
        /// Style are matched in different loops, so STYLE as an attribute becomes lowercase style,
        /// while STYLE as an element becomes Style.
        /// </summary>
        private void CheckElementType_tgBoQText(XElement element)
        {
            // Checking attributes
            foreach (var attribute in element
            .Attributes()
            .ToList())
            {
                if (attribute.Name.LocalName.Equals("style", System.StringComparison.OrdinalIgnoreCase))
                {
                    CheckAttributeType_tgAttStyle(attribute);

                    if (attribute.Name.LocalName != "style")
                    {
                        attribute.Parent.SetAttributeValue(attribute.Name.Namespace + "style", attribute.Value);
                        attribute.Remove();
                    }
                }
            }

            // Checking valid child elements for element BoQText
            foreach (var subElement in element
            .Elements()
            .ToList())
            {
                if (subElement.Name.LocalName.Equals("Text", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "Text")
                    {
                        subElement.Name = subElement.Name.Namespace + "Text";
                    }

                    CheckElementType_tgFTextTC(subElement);
                }
                else if (subElement.Name.LocalName.Equals("TextComplement", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "TextComplement")
                    {
                        subElement.Name = subElement.Name.Namespace + "TextComplement";
                    }

                    CheckElementType_tgTextComplement(subElement);
                }
                else if (subElement.Name.LocalName.Equals("attachment", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "attachment")
                    {
                        subElement.Name = subElement.Name.Namespace + "attachment";
                    }

                    // attachment is matched and restored in lowercase, so an element named
                    // Attachment is renamed to attachment.
                    CheckElementType_tgNormalizedString(subElement);
                }
                else if (subElement.Name.LocalName.Equals("Style", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "Style")
                    {
                        subElement.Name = subElement.Name.Namespace + "Style";
                    }

                    CheckElementType_tgStyle(subElement);
                }
            }
        }

        /// <summary>
        /// Repairs a br element by treating it as text-only. If it holds any child element, the
        /// whole br is removed from its parent, while its text, its attributes and an empty br are
        /// left alone. The removal is harmless for the caller because the calling loop runs over a
        /// snapshot of the children.
        /// </summary>
        private void CheckElementType_tgbr(XElement element)
        {
            // HasElements is false for an element with only text or no content, so <br/> and
            // <br>x</br> survive while <br><b/></br> is dropped.
            if (element.HasElements)
            {
                element.Remove();
            }
        }

        /// <summary>
        /// Repairs CashDiscount children only; it has no attribute pass. CashDiscDays, CashDiscDate
        /// and DiscountPcnt may appear in any order and any number, and each occurrence is checked
        /// on its own.
        /// </summary>
        private void CheckElementType_tgCashDiscount(XElement element)
        {
            // Checking valid child elements for element CashDiscount
            foreach (var subElement in element
            .Elements()
            .ToList())
            {
                if (subElement.Name.LocalName.Equals("CashDiscDays", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "CashDiscDays")
                    {
                        subElement.Name = subElement.Name.Namespace + "CashDiscDays";
                    }

                    // CashDiscDays is checked by the inline complex type checker named here rather
                    // than by a shared named type checker.
                    CheckElementType_InlineComplexType_3db560fd_3b12_4985_87d7_079523b4114c(subElement);
                }
                else if (subElement.Name.LocalName.Equals("CashDiscDate", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "CashDiscDate")
                    {
                        subElement.Name = subElement.Name.Namespace + "CashDiscDate";
                    }

                    CheckElementType_tgDate(subElement);
                }
                else if (subElement.Name.LocalName.Equals("DiscountPcnt", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "DiscountPcnt")
                    {
                        subElement.Name = subElement.Name.Namespace + "DiscountPcnt";
                    }

                    CheckElementType_tgDecimal_9_6(subElement);
                }
            }
        }

        /// <summary>
        /// Repairs a Cat enumeration value by comparing the element's whole Value text with each
        /// allowed literal, without regard to case. A match in different casing is rewritten to the
        /// listed spelling and an exact match is left alone. Anything else removes the element from
        /// its parent, including an empty element, extra spaces or a misspelling. E.g. openproc
        /// becomes OpenProc, while " OpenProc" with a leading space is removed.
        /// </summary>
        private void CheckElementType_tgCat(XElement element)
        {
            // Value concatenates the text of the element and all its descendants, so text split
            // across nested elements is compared as one string.
            if (element.Value.Equals("ClosedProc", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "ClosedProc")
                {
                    // Setting Value replaces all of the element's child nodes with one text node,
                    // so any nested markup inside a matched value is dropped along with the casing
                    // fix.
                    element.Value = "ClosedProc";
                    return;
                }
            }
            else if (element.Value.Equals("CompetDialog", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "CompetDialog")
                {
                    element.Value = "CompetDialog";
                    return;
                }
            }
            else if (element.Value.Equals("InnovationPartnership", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "InnovationPartnership")
                {
                    element.Value = "InnovationPartnership";
                    return;
                }
            }
            else if (element.Value.Equals("IntNATO", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "IntNATO")
                {
                    element.Value = "IntNATO";
                    return;
                }
            }
            else if (element.Value.Equals("NegCont", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "NegCont")
                {
                    element.Value = "NegCont";
                    return;
                }
            }
            else if (element.Value.Equals("NegProc", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "NegProc")
                {
                    element.Value = "NegProc";
                    return;
                }
            }
            else if (element.Value.Equals("NegProcOpen", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "NegProcOpen")
                {
                    element.Value = "NegProcOpen";
                    return;
                }
            }
            else if (element.Value.Equals("OpenCall", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "OpenCall")
                {
                    element.Value = "OpenCall";
                    return;
                }
            }
            else if (element.Value.Equals("OpenProc", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "OpenProc")
                {
                    element.Value = "OpenProc";
                    return;
                }
            }
            else if (element.Value.Equals("SelectCall", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "SelectCall")
                {
                    element.Value = "SelectCall";
                    return;
                }
            }
            else if (element.Value.Equals("SelectCallPostOpen", System.StringComparison.OrdinalIgnoreCase))
            {
                // SelectCall and SelectCallPostOpen are compared as whole strings, so neither can
                // match the other even though one begins with the other.
                if (element.Value != "SelectCallPostOpen")
                {
                    element.Value = "SelectCallPostOpen";
                    return;
                }
            }
            else
            {
                // An unmatched value removes the whole Cat element; the caller's loop over its
                // snapshot carries on with the next sibling.
                element.Remove();
            }
        }

        /// <summary>
        /// Repairs a CategoryElement: ID, ElePart and GUID attributes first, then EleNo, Descr,
        /// CatID, CtlgAssign, Remark, Property and Markup children. Descr and Remark share
        /// tgMLText, and EleNo and CatID share tgNormalizedString.
        /// </summary>
        private void CheckElementType_tgCategoryElement(XElement element)
        {
            // Checking attributes
            foreach (var attribute in element
            .Attributes()
            .ToList())
            {
                if (attribute.Name.LocalName.Equals("ID", System.StringComparison.OrdinalIgnoreCase))
                {
                    CheckAttributeType_xs_ID(attribute);

                    if (attribute.Name.LocalName != "ID")
                    {
                        attribute.Parent.SetAttributeValue(attribute.Name.Namespace + "ID", attribute.Value);
                        attribute.Remove();
                    }
                }
                else if (attribute.Name.LocalName.Equals("ElePart", System.StringComparison.OrdinalIgnoreCase))
                {
                    // ElePart is checked as a normalized string, the same rule used for the EleNo
                    // and CatID children below.
                    CheckAttributeType_tgNormalizedString(attribute);

                    if (attribute.Name.LocalName != "ElePart")
                    {
                        attribute.Parent.SetAttributeValue(attribute.Name.Namespace + "ElePart", attribute.Value);
                        attribute.Remove();
                    }
                }
                else if (attribute.Name.LocalName.Equals("GUID", System.StringComparison.OrdinalIgnoreCase))
                {
                    CheckAttributeType_tgGUID(attribute);

                    if (attribute.Name.LocalName != "GUID")
                    {
                        attribute.Parent.SetAttributeValue(attribute.Name.Namespace + "GUID", attribute.Value);
                        attribute.Remove();
                    }
                }
            }

            // Checking valid child elements for element CategoryElement
            foreach (var subElement in element
            .Elements()
            .ToList())
            {
                if (subElement.Name.LocalName.Equals("EleNo", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "EleNo")
                    {
                        subElement.Name = subElement.Name.Namespace + "EleNo";
                    }

                    CheckElementType_tgNormalizedString(subElement);
                }
                else if (subElement.Name.LocalName.Equals("Descr", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "Descr")
                    {
                        subElement.Name = subElement.Name.Namespace + "Descr";
                    }

                    CheckElementType_tgMLText(subElement);
                }
                else if (subElement.Name.LocalName.Equals("CatID", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "CatID")
                    {
                        subElement.Name = subElement.Name.Namespace + "CatID";
                    }

                    CheckElementType_tgNormalizedString(subElement);
                }
                else if (subElement.Name.LocalName.Equals("CtlgAssign", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "CtlgAssign")
                    {
                        subElement.Name = subElement.Name.Namespace + "CtlgAssign";
                    }

                    CheckElementType_tgCtlgAssign(subElement);
                }
                else if (subElement.Name.LocalName.Equals("Remark", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "Remark")
                    {
                        subElement.Name = subElement.Name.Namespace + "Remark";
                    }

                    CheckElementType_tgMLText(subElement);
                }
                else if (subElement.Name.LocalName.Equals("Property", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "Property")
                    {
                        subElement.Name = subElement.Name.Namespace + "Property";
                    }

                    CheckElementType_tgProperty(subElement);
                }
                else if (subElement.Name.LocalName.Equals("Markup", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "Markup")
                    {
                        subElement.Name = subElement.Name.Namespace + "Markup";
                    }

                    CheckElementType_tgDecimal_9_6(subElement);
                }
            }
        }

        /// <summary>
        /// Repairs a CategoryElementRef the same way as BoQItemRef, but its only known child is
        /// Portion. An AddItem child here is not recognized and is left as it is.
        /// </summary>
        private void CheckElementType_tgCategoryElementRef(XElement element)
        {
            // Checking attributes
            foreach (var attribute in element
            .Attributes()
            .ToList())
            {
                if (attribute.Name.LocalName.Equals("IDRef", System.StringComparison.OrdinalIgnoreCase))
                {
                    CheckAttributeType_xs_IDREF(attribute);

                    if (attribute.Name.LocalName != "IDRef")
                    {
                        attribute.Parent.SetAttributeValue(attribute.Name.Namespace + "IDRef", attribute.Value);
                        attribute.Remove();
                    }
                }
                else if (attribute.Name.LocalName.Equals("Type", System.StringComparison.OrdinalIgnoreCase))
                {
                    CheckAttributeType_InlineSimpleType_11ad9d20_0d4e_44d4_9ee2_c07eb53cad40(attribute);

                    if (attribute.Name.LocalName != "Type")
                    {
                        attribute.Parent.SetAttributeValue(attribute.Name.Namespace + "Type", attribute.Value);
                        attribute.Remove();
                    }
                }
            }

            // Checking valid child elements for element CategoryElementRef
            foreach (var subElement in element
            .Elements()
            .ToList())
            {
                if (subElement.Name.LocalName.Equals("Portion", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "Portion")
                    {
                        subElement.Name = subElement.Name.Namespace + "Portion";
                    }

                    CheckElementType_tgDecimal_9_6(subElement);
                }
            }
        }

        /// <summary>
        /// Repairs a Certific value that has a single allowed literal. Any casing of Available is
        /// rewritten to Available, and every other value, including empty text, removes the
        /// element.
        /// </summary>
        private void CheckElementType_tgCertific(XElement element)
        {
            if (element.Value.Equals("Available", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "Available")
                {
                    element.Value = "Available";
                    return;
                }
            }
            else
            {
                element.Remove();
            }
        }

        /// <summary>
        /// Repairs CheckNote children. If the State checker removes an invalid State, only that
        /// child disappears and the CheckNote itself stays with its other children.
        /// </summary>
        private void CheckElementType_tgCheckNote(XElement element)
        {
            // Checking valid child elements for element CheckNote
            foreach (var subElement in element
            .Elements()
            .ToList())
            {
                if (subElement.Name.LocalName.Equals("State", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "State")
                    {
                        subElement.Name = subElement.Name.Namespace + "State";
                    }

                    CheckElementType_tgCheckNoteState(subElement);
                }
                else if (subElement.Name.LocalName.Equals("CheckDate", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "CheckDate")
                    {
                        subElement.Name = subElement.Name.Namespace + "CheckDate";
                    }

                    CheckElementType_tgDate(subElement);
                }
                else if (subElement.Name.LocalName.Equals("Annotation", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "Annotation")
                    {
                        subElement.Name = subElement.Name.Namespace + "Annotation";
                    }

                    CheckElementType_tgNormalizedString256(subElement);
                }
            }
        }

        /// <summary>
        /// Repairs a CheckNote state value against approved, partially approved and unapproved,
        /// compared as whole strings without regard to case. The literals are lowercase, so
        /// Approved is rewritten to approved. The inner space must be a single space, so partially
        /// approved with two spaces is removed.
        /// </summary>
        private void CheckElementType_tgCheckNoteState(XElement element)
        {
            // approved does not match unapproved or partially approved because Equals compares the
            // full text, so the order of these tests does not change the result.
            if (element.Value.Equals("approved", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "approved")
                {
                    element.Value = "approved";
                    return;
                }
            }
            else if (element.Value.Equals("partially approved", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "partially approved")
                {
                    element.Value = "partially approved";
                    return;
                }
            }
            else if (element.Value.Equals("unapproved", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "unapproved")
                {
                    element.Value = "unapproved";
                    return;
                }
            }
            else
            {
                element.Remove();
            }
        }

        /// <summary>
        /// Repairs CnstSite children, each renamed to its canonical spelling and passed to its
        /// checker. Address uses the same tgAddress checker as in ConsortiumMember.
        /// </summary>
        private void CheckElementType_tgCnstSite(XElement element)
        {
            // Checking valid child elements for element CnstSite
            foreach (var subElement in element
            .Elements()
            .ToList())
            {
                if (subElement.Name.LocalName.Equals("Address", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "Address")
                    {
                        subElement.Name = subElement.Name.Namespace + "Address";
                    }

                    CheckElementType_tgAddress(subElement);
                }
                else if (subElement.Name.LocalName.Equals("CnstSiteIDNo", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "CnstSiteIDNo")
                    {
                        subElement.Name = subElement.Name.Namespace + "CnstSiteIDNo";
                    }

                    CheckElementType_tgNormalizedString20(subElement);
                }
                else if (subElement.Name.LocalName.Equals("CnstSiteName", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "CnstSiteName")
                    {
                        subElement.Name = subElement.Name.Namespace + "CnstSiteName";
                    }

                    CheckElementType_tgNormalizedString60(subElement);
                }
                else if (subElement.Name.LocalName.Equals("AddText", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "AddText")
                    {
                        subElement.Name = subElement.Name.Namespace + "AddText";
                    }

                    CheckElementType_tgAddText(subElement);
                }
            }
        }

        /// <summary>
        /// Repairs a country name the same way as br. It is kept when it has only text or nothing,
        /// and removed when it contains any child element; the text itself is not checked.
        /// </summary>
        private void CheckElementType_tgCntryName(XElement element)
        {
            if (element.HasElements)
            {
                element.Remove();
            }
        }

        /// <summary>
        /// Repairs a country type value, which must be EEA or Other in any casing: eea becomes EEA,
        /// OTHER becomes Other, and anything else removes the element.
        /// </summary>
        private void CheckElementType_tgCntryType(XElement element)
        {
            if (element.Value.Equals("EEA", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "EEA")
                {
                    element.Value = "EEA";
                    return;
                }
            }
            else if (element.Value.Equals("Other", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "Other")
                {
                    element.Value = "Other";
                    return;
                }
            }
            else
            {
                element.Remove();
            }
        }

        /// <summary>
        /// Repairs COInfo children. CONo and COStatus use the same checkers as in BoQInfo, and
        /// COInit goes to an inline simple type checker. COReas goes to tgFText, RefBoQCOInfo to
        /// tgNormalizedString60 and CODate to tgDate.
        /// </summary>
        private void CheckElementType_tgCOInfo(XElement element)
        {
            // Checking valid child elements for element COInfo
            foreach (var subElement in element
            .Elements()
            .ToList())
            {
                if (subElement.Name.LocalName.Equals("CONo", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "CONo")
                    {
                        subElement.Name = subElement.Name.Namespace + "CONo";
                    }

                    CheckElementType_tgCONo(subElement);
                }
                else if (subElement.Name.LocalName.Equals("COPhase", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "COPhase")
                    {
                        subElement.Name = subElement.Name.Namespace + "COPhase";
                    }

                    CheckElementType_tgCOPhase(subElement);
                }
                else if (subElement.Name.LocalName.Equals("COStatus", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "COStatus")
                    {
                        subElement.Name = subElement.Name.Namespace + "COStatus";
                    }

                    CheckElementType_tgCOStatus(subElement);
                }
                else if (subElement.Name.LocalName.Equals("COInit", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "COInit")
                    {
                        subElement.Name = subElement.Name.Namespace + "COInit";
                    }

                    CheckElementType_InlineSimpleType_57847503_69c3_4416_96fd_f741041be5d8(subElement);
                }
                else if (subElement.Name.LocalName.Equals("COReas", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "COReas")
                    {
                        subElement.Name = subElement.Name.Namespace + "COReas";
                    }

                    CheckElementType_tgFText(subElement);
                }
                else if (subElement.Name.LocalName.Equals("RefBoQCOInfo", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "RefBoQCOInfo")
                    {
                        subElement.Name = subElement.Name.Namespace + "RefBoQCOInfo";
                    }

                    CheckElementType_tgNormalizedString60(subElement);
                }
                else if (subElement.Name.LocalName.Equals("CODate", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "CODate")
                    {
                        subElement.Name = subElement.Name.Namespace + "CODate";
                    }

                    CheckElementType_tgDate(subElement);
                }
            }
        }

        /// <summary>
        /// Repairs only the Value attribute of this element; child elements and other attributes
        /// are not inspected here. The check-then-rebuild order is the same as elsewhere, e.g.
        /// value="1.5" ends as Value="1.5" once the decimal check has run.
        /// </summary>
        private void CheckElementType_tgComplBodyDec(XElement element)
        {
            // Checking attributes
            foreach (var attribute in element
            .Attributes()
            .ToList())
            {
                if (attribute.Name.LocalName.Equals("Value", System.StringComparison.OrdinalIgnoreCase))
                {
                    CheckAttributeType_tgDecimal(attribute);

                    if (attribute.Name.LocalName != "Value")
                    {
                        attribute.Parent.SetAttributeValue(attribute.Name.Namespace + "Value", attribute.Value);
                        attribute.Remove();
                    }
                }
            }
        }

        /// <summary>
        /// Integer counterpart of tgComplBodyDec. The Value attribute is checked with the integer
        /// attribute checker instead of the decimal one, and nothing else is touched.
        /// </summary>
        private void CheckElementType_tgComplBodyInt(XElement element)
        {
            // Checking attributes
            foreach (var attribute in element
            .Attributes()
            .ToList())
            {
                if (attribute.Name.LocalName.Equals("Value", System.StringComparison.OrdinalIgnoreCase))
                {
                    CheckAttributeType_tgInteger(attribute);

                    if (attribute.Name.LocalName != "Value")
                    {
                        attribute.Parent.SetAttributeValue(attribute.Name.Namespace + "Value", attribute.Value);
                        attribute.Remove();
                    }
                }
            }
        }

        /// <summary>
        /// Repairs a CompleteText element. ComplTSA and ComplTSB use tgYesNo. DetailTxt is handed
        /// to tgBoQText, so its own Text, TextComplement, attachment and Style children are
        /// repaired in turn, and OutlineText goes to its own checker.
        /// </summary>
        private void CheckElementType_tgCompleteText(XElement element)
        {
            // Checking valid child elements for element CompleteText
            foreach (var subElement in element
            .Elements()
            .ToList())
            {
                if (subElement.Name.LocalName.Equals("ComplTSA", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "ComplTSA")
                    {
                        subElement.Name = subElement.Name.Namespace + "ComplTSA";
                    }

                    CheckElementType_tgYesNo(subElement);
                }
                else if (subElement.Name.LocalName.Equals("ComplTSB", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "ComplTSB")
                    {
                        subElement.Name = subElement.Name.Namespace + "ComplTSB";
                    }

                    CheckElementType_tgYesNo(subElement);
                }
                else if (subElement.Name.LocalName.Equals("DetailTxt", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "DetailTxt")
                    {
                        subElement.Name = subElement.Name.Namespace + "DetailTxt";
                    }

                    CheckElementType_tgBoQText(subElement);
                }
                else if (subElement.Name.LocalName.Equals("OutlineText", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "OutlineText")
                    {
                        subElement.Name = subElement.Name.Namespace + "OutlineText";
                    }

                    CheckElementType_tgOutlineText(subElement);
                }
            }
        }

        /// <summary>
        /// Repairs a CONo element like br and the country name. Only the presence of child elements
        /// is checked, and a CONo that has any is removed from its BoQInfo or COInfo parent.
        /// </summary>
        private void CheckElementType_tgCONo(XElement element)
        {
            if (element.HasElements)
            {
                element.Remove();
            }
        }

        /// <summary>
        /// Repairs a ConsortiumMember: the ID attribute first, then Description and Address
        /// children. There is no GUID branch here, so a GUID attribute keeps its original name and
        /// casing.
        /// </summary>
        private void CheckElementType_tgConsortiumMember(XElement element)
        {
            // Checking attributes
            foreach (var attribute in element
            .Attributes()
            .ToList())
            {
                if (attribute.Name.LocalName.Equals("ID", System.StringComparison.OrdinalIgnoreCase))
                {
                    CheckAttributeType_xs_ID(attribute);

                    if (attribute.Name.LocalName != "ID")
                    {
                        attribute.Parent.SetAttributeValue(attribute.Name.Namespace + "ID", attribute.Value);
                        attribute.Remove();
                    }
                }
            }

            // Checking valid child elements for element ConsortiumMember
            foreach (var subElement in element
            .Elements()
            .ToList())
            {
                if (subElement.Name.LocalName.Equals("Description", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "Description")
                    {
                        subElement.Name = subElement.Name.Namespace + "Description";
                    }

                    CheckElementType_tgNormalizedString(subElement);
                }
                else if (subElement.Name.LocalName.Equals("Address", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (subElement.Name.LocalName != "Address")
                    {
                        subElement.Name = subElement.Name.Namespace + "Address";
                    }

                    CheckElementType_tgAddress(subElement);
                }
            }
        }
        #endregion
    }
}
