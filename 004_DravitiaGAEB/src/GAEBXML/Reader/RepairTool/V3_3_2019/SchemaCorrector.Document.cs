/*
 * Repairs a GAEB XML 3.3 (2019) document in place, and does so only when the root's local name is
 * GAEB in any casing; CorrectDocument then hands the root to CheckElementType_tgGAEB. The element
 * checkers here take one of two routes. Most pass the element and a schema model type to
 * ModelSchemaCorrector.CorrectElement. The text-only ones remove any element that has child
 * elements and leave every other element alone. Attribute checkers do one of three things: correct
 * the value against a model type through ModelSchemaCorrector.CorrectAttribute, rewrite or remove
 * decimal and integer values, or accept any value unchanged.
 */
using System.Linq;
using System.Xml.Linq;

namespace Dravitia.GAEB.GAEBXML.Reader.RepairTool.V3_3_2019
{
    /// <summary>
    /// Entry point of the 3.3 (2019) schema corrector and the checkers the element checkers call
    /// that are not generated in the other parts: complex and enumeration types are corrected
    /// against the version's schema model, text-only types keep their value.
    /// </summary>
    public partial class SchemaCorrector
    {
        /// <summary>
        /// The only state in the class. Each checker edits the node it is passed, so changes made
        /// below the root land directly in this document.
        /// </summary>
        private readonly XDocument _document;

        public SchemaCorrector(XDocument document)
        {
            // Only the reference is kept; nothing is read before CorrectDocument.
            _document = document;
        }

        /// <summary>
        /// Corrects the document in place, starting at the GAEB root element, and returns it.
        /// </summary>
        public XDocument CorrectDocument()
        {
            // A missing root, or a root with any other local name, skips every check and leaves
            // the document untouched. The test ignores both case and namespace, so a root named
            // "gaeb" also passes.
            if (_document.Root != null && _document.Root.Name.LocalName.Equals("GAEB", System.StringComparison.OrdinalIgnoreCase))
            {
                CheckElementType_tgGAEB(_document.Root);
            }
            // Returned whether or not the root passed the name test.
            return _document;
        }

        private void CheckAttributeType_InlineSimpleType_0ffd8b7f_99d7_48f5_9e23_805e18494850(System.Xml.Linq.XAttribute attribute)
        {
            // Corrects the value against tgDimensionElementRefType. The four checkers that follow
            // do the same, each with its own model type, so a value is checked only against the
            // type named in its method.
            ModelSchemaCorrector.CorrectAttribute(attribute, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgDimensionElementRefType));
        }

        private void CheckAttributeType_InlineSimpleType_11ad9d20_0d4e_44d4_9ee2_c07eb53cad40(System.Xml.Linq.XAttribute attribute)
        {
            ModelSchemaCorrector.CorrectAttribute(attribute, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgCategoryElementRefType));
        }

        private void CheckAttributeType_InlineSimpleType_2b9ed755_62e1_4e78_84d2_86c30733e17e(System.Xml.Linq.XAttribute attribute)
        {
            ModelSchemaCorrector.CorrectAttribute(attribute, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgBoQItemRefType));
        }

        private void CheckAttributeType_InlineSimpleType_2d8e5a95_96a4_4f81_b0b0_30c6a4c21a47(System.Xml.Linq.XAttribute attribute)
        {
            ModelSchemaCorrector.CorrectAttribute(attribute, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgCostElementRefType));
        }

        private void CheckAttributeType_InlineSimpleType_513790d1_9b66_4b34_bb77_09f0c0e5aeba(System.Xml.Linq.XAttribute attribute)
        {
            ModelSchemaCorrector.CorrectAttribute(attribute, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgCtlgAssignQuantityType));
        }

        /// <summary>
        /// Accepts any value: the attribute is neither rewritten nor removed. The same holds for
        /// the other empty checkers here: style, GUID, GUID32, normalized string, RNoIndex,
        /// RNoPart, ID and IDREF.
        /// </summary>
        private void CheckAttributeType_tgAttClass(System.Xml.Linq.XAttribute attribute)
        {
        }

        private void CheckAttributeType_tgAttStyle(System.Xml.Linq.XAttribute attribute)
        {
        }

        /// <summary>
        /// Turns a number written with thousands separators into plain dot-decimal form. It removes
        /// the attribute when the value is empty or holds anything but digits, dots, commas, blanks
        /// and a minus sign.
        /// </summary>
        private void CheckAttributeType_tgDecimal(System.Xml.Linq.XAttribute attribute)
        {
            var value = attribute.Value?.Trim();
            // Runs of one separator are collapsed before any pattern is tried, so "1..5" becomes
            // "1.5" and "1,,000.5" becomes "1,000.5".
            value = System.Text.RegularExpressions.Regex.Replace(value, "\\.+", ".");
            value = System.Text.RegularExpressions.Regex.Replace(value, ",+", ",");
            // Digits and commas, then one dot, then only digits: the dot is read as the decimal
            // mark and commas as thousands separators. For example, "1,234.5" becomes "1234.5",
            // and "12.5" also matches and stays as it is.
            var thousandsAndDecimal140 = "^(-?\\s*[0-9,]+[.]\\d*)$";
            // Digits and dots, then one comma, then only digits: the comma is read as the decimal
            // mark. For example, "1.234,5" becomes "1234.5" and "12,5" becomes "12.5".
            var thousandsAndDecimal131 = "^(-?\\s*[0-9.]+[,]\\d*)$";
            // This fallback allows any mix of digits, dots and commas. A value neither pattern
            // above recognises, such as "1.2.3", is therefore kept unchanged rather than removed.
            var simpleNumberMatch = "^(\\s*-?\\s*[0-9.,]+\\s*)$";
            // The dot-decimal pattern is tried first. A value with one comma and no dot fails it
            // and falls to the next test, where the comma counts as the decimal mark: "1,234"
            // becomes "1.234", not "1234".
            if (System.Text.RegularExpressions.Regex.IsMatch(value, thousandsAndDecimal140)) { attribute.Value = value.Replace(",", string.Empty); return; }
            if (System.Text.RegularExpressions.Regex.IsMatch(value, thousandsAndDecimal131)) { attribute.Value = value.Replace(".", string.Empty).Replace(",", "."); return; }
            // Neither pattern above matches an empty string, so an empty or blank value reaches
            // this test and removes the attribute.
            if (string.IsNullOrWhiteSpace(value)) { attribute.Remove(); return; }
            // A value with letters or other signs, for example "12 EUR" or "1e5", fails this
            // pattern and removes the attribute.
            if (!System.Text.RegularExpressions.Regex.IsMatch(value, simpleNumberMatch)) attribute.Remove();
        }

        /// <summary>
        /// GUID values are not checked for format here, so a malformed GUID passes through as it
        /// is.
        /// </summary>
        private void CheckAttributeType_tgGUID(System.Xml.Linq.XAttribute attribute)
        {
        }

        private void CheckAttributeType_tgGUID32(System.Xml.Linq.XAttribute attribute)
        {
        }

        private void CheckAttributeType_tgInteger(System.Xml.Linq.XAttribute attribute)
        {
            // Unlike the decimal checker, this one never rewrites the value. It only removes the
            // attribute when the trimmed value is empty or is not an optional minus sign followed
            // by digits. For example, "-12" stays, while "+12", "1,000" and "1.0" are removed.
            var value = attribute.Value?.Trim();
            var simpleNumberMatch = "^(\\s*-?\\s*[0-9]+\\s*)$";
            if (string.IsNullOrWhiteSpace(value)) { attribute.Remove(); return; }
            if (!System.Text.RegularExpressions.Regex.IsMatch(value, simpleNumberMatch)) attribute.Remove();
        }

        private void CheckAttributeType_tgNormalizedString(System.Xml.Linq.XAttribute attribute)
        {
        }

        private void CheckAttributeType_tgRNoIndex(System.Xml.Linq.XAttribute attribute)
        {
        }

        private void CheckAttributeType_tgRNoPart(System.Xml.Linq.XAttribute attribute)
        {
        }

        /// <summary>
        /// ID and IDREF values are not checked, so duplicate IDs, or references to IDs that do not
        /// occur, pass unchanged.
        /// </summary>
        private void CheckAttributeType_xs_ID(System.Xml.Linq.XAttribute attribute)
        {
        }

        private void CheckAttributeType_xs_IDREF(System.Xml.Linq.XAttribute attribute)
        {
        }

        private void CheckElementType_InlineComplexType_0ef4b4cf_3853_481d_93e4_4239dde00b4a(System.Xml.Linq.XElement element)
        {
            // Corrects the element against the named model type tgQuotation; the checkers that
            // follow use the same route with their own types.
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgQuotation));
        }

        private void CheckElementType_InlineComplexType_3db560fd_3b12_4985_87d7_079523b4114c(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgCashDiscountCashDiscDays));
        }

        private void CheckElementType_InlineComplexType_8f95060a_6015_463b_8508_8dbab940f1b0(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgQDetermItemQTakeoff));
        }

        private void CheckElementType_InlineComplexType_c900c28e_5b01_4b5b_bf33_28c8368176c5(System.Xml.Linq.XElement element)
        {
            // A text-only type: a child element makes the element unrepairable.
            if (element.HasElements)
            {
                // Removal takes the element's text, attributes and children with it. Mixed
                // content, such as text plus one child, is dropped whole, while an element holding
                // only text, or nothing, stays untouched.
                element.Remove();
            }
        }

        private void CheckElementType_InlineSimpleType_0498f202_4b35_4156_8df0_ba6fd9bfc010(System.Xml.Linq.XElement element)
        {
            // Despite the InlineSimpleType name, this checker and the three after it go through
            // CorrectElement with a model type, here tgPropertyType. Only the 95c0253f one removes
            // elements that have children.
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgPropertyType));
        }

        private void CheckElementType_InlineSimpleType_57847503_69c3_4416_96fd_f741041be5d8(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgCOInfoCOInit));
        }

        private void CheckElementType_InlineSimpleType_5c7808a6_7a2b_4d33_9822_49ba0a7823aa(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgQtyDetermInfoMethodDescription));
        }

        private void CheckElementType_InlineSimpleType_95c0253f_3d4a_4802_b72b_cb928d379fe2(System.Xml.Linq.XElement element)
        {
            // A text-only type: a child element makes the element unrepairable.
            if (element.HasElements)
            {
                element.Remove();
            }
        }

        private void CheckElementType_InlineSimpleType_b9638c3f_0ff1_4d53_bf1e_7ec99a805757(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgPriceModificationType));
        }

        private void CheckElementType_InlineSimpleType_d125bfe3_35c9_45e0_b7cc_731ba511a3b3(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgCtlgCtlgAssignType));
        }

        private void CheckElementType_tgAddText(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgAddText));
        }

        private void CheckElementType_tgAddress(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgAddress));
        }

        private void CheckElementType_tgArticle(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgArticle));
        }

        private void CheckElementType_tgAward(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgAward));
        }

        private void CheckElementType_tgBoQ(System.Xml.Linq.XElement element)
        {
            // This method does nothing on its own; how the BoQ subtree is repaired depends wholly
            // on ModelSchemaCorrector and the tgBoQ model type.
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgBoQ));
        }

        private void CheckElementType_tgBoQBkdn(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgBoQBkdn));
        }

        private void CheckElementType_tgBoQBodyQD(System.Xml.Linq.XElement element)
        {
            // A text-only type: a child element makes the element unrepairable.
            if (element.HasElements)
            {
                // An element of this type is removed if it holds any child element, even when it
                // also has text. An element with plain text stays.
                element.Remove();
            }
        }

        private void CheckElementType_tgBoQCtgyRef(System.Xml.Linq.XElement element)
        {
            // A text-only type: a child element makes the element unrepairable.
            if (element.HasElements)
            {
                element.Remove();
            }
        }

        private void CheckElementType_tgISOCur(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgISOCur));
        }

        private void CheckElementType_tgImage(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgImage));
        }

        private void CheckElementType_tgInsAs(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgInsAs));
        }

        private void CheckElementType_tgInteger(System.Xml.Linq.XElement element)
        {
            // A text-only type: a child element makes the element unrepairable.
            if (element.HasElements)
            {
                // Only child elements are tested. The text is not checked for being a number,
                // unlike the tgInteger attribute checker, so an element whose text is "abc"
                // survives.
                element.Remove();
            }
        }

        private void CheckElementType_tgInvoice(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgInvoice));
        }

        private void CheckElementType_tgItem(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgItem));
        }

        private void CheckElementType_tgLblUpComp(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgLblUpComp));
        }

        private void CheckElementType_tgLeftRight(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgLeftRight));
        }

        private void CheckElementType_tgMLText(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgMLText));
        }

        private void CheckElementType_tgNoUPComps(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgNoUPComps));
        }

        private void CheckElementType_tgNormalizedString(System.Xml.Linq.XElement element)
        {
            // A text-only type: a child element makes the element unrepairable.
            if (element.HasElements)
            {
                element.Remove();
            }
        }

        private void CheckElementType_tgNormalizedString100(System.Xml.Linq.XElement element)
        {
            // A text-only type: a child element makes the element unrepairable.
            if (element.HasElements)
            {
                // As with tgNormalizedString, only child elements are tested. The text is left
                // unchanged, whatever its length or whitespace.
                element.Remove();
            }
        }

        private void CheckElementType_tgNormalizedString12(System.Xml.Linq.XElement element)
        {
            // A text-only type: a child element makes the element unrepairable.
            if (element.HasElements)
            {
                element.Remove();
            }
        }

        private void CheckElementType_tgNormalizedString20(System.Xml.Linq.XElement element)
        {
            // A text-only type: a child element makes the element unrepairable.
            if (element.HasElements)
            {
                element.Remove();
            }
        }

        private void CheckElementType_tgNormalizedString256(System.Xml.Linq.XElement element)
        {
            // A text-only type: a child element makes the element unrepairable.
            if (element.HasElements)
            {
                element.Remove();
            }
        }

        private void CheckElementType_tgNormalizedString3(System.Xml.Linq.XElement element)
        {
            // A text-only type: a child element makes the element unrepairable.
            if (element.HasElements)
            {
                element.Remove();
            }
        }

        private void CheckElementType_tgNormalizedString4(System.Xml.Linq.XElement element)
        {
            // A text-only type: a child element makes the element unrepairable.
            if (element.HasElements)
            {
                element.Remove();
            }
        }

        private void CheckElementType_tgNormalizedString40(System.Xml.Linq.XElement element)
        {
            // A text-only type: a child element makes the element unrepairable.
            if (element.HasElements)
            {
                element.Remove();
            }
        }

        private void CheckElementType_tgNormalizedString60(System.Xml.Linq.XElement element)
        {
            // A text-only type: a child element makes the element unrepairable.
            if (element.HasElements)
            {
                element.Remove();
            }
        }

        private void CheckElementType_tgNormalizedString8(System.Xml.Linq.XElement element)
        {
            // A text-only type: a child element makes the element unrepairable.
            if (element.HasElements)
            {
                element.Remove();
            }
        }

        private void CheckElementType_tgNormalizedString80(System.Xml.Linq.XElement element)
        {
            // A text-only type: a child element makes the element unrepairable.
            if (element.HasElements)
            {
                element.Remove();
            }
        }

        private void CheckElementType_tgOWN(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgOWN));
        }

        private void CheckElementType_tgOrder(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgOrder));
        }

        private void CheckElementType_tgOutlCompl(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgOutlCompl));
        }

        private void CheckElementType_tgOutlineText(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgOutlineText));
        }

        private void CheckElementType_tgPrefBidType(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgPrefBidType));
        }

        private void CheckElementType_tgSCType(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgSCType));
        }

        private void CheckElementType_tgSTLBBau(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgSTLBBau));
        }

        private void CheckElementType_tgSectorType(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgSectorType));
        }

        private void CheckElementType_tgStLNo(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgStLNo));
        }

        private void CheckElementType_tgString(System.Xml.Linq.XElement element)
        {
            // A text-only type: a child element makes the element unrepairable.
            if (element.HasElements)
            {
                element.Remove();
            }
        }

        private void CheckElementType_tgStyle(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgStyle));
        }

        private void CheckElementType_tgTextComplement(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgTextComplement));
        }

        private void CheckElementType_tgTime(System.Xml.Linq.XElement element)
        {
            // A text-only type: a child element makes the element unrepairable.
            if (element.HasElements)
            {
                // Only child elements are tested; the text is not checked against a time format
                // here.
                element.Remove();
            }
        }

        private void CheckElementType_tgTotals(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgTotals));
        }

        private void CheckElementType_tgUPFracDig(System.Xml.Linq.XElement element)
        {
            // A text-only type: a child element makes the element unrepairable.
            if (element.HasElements)
            {
                // Only child elements are tested; the text itself is not validated.
                element.Remove();
            }
        }

        private void CheckElementType_tgVersion(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgVersion));
        }

        private void CheckElementType_tgWeightPart(System.Xml.Linq.XElement element)
        {
            // A text-only type: a child element makes the element unrepairable.
            if (element.HasElements)
            {
                element.Remove();
            }
        }

        private void CheckElementType_tgYes(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgYes));
        }

        private void CheckElementType_tgYesNo(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgYesNo));
        }

        private void CheckElementType_tgol(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgol));
        }

        private void CheckElementType_tgolTC(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgolTC));
        }

        private void CheckElementType_tgp(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgp));
        }

        private void CheckElementType_tgpMLText(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgpMLText));
        }

        private void CheckElementType_tgpage(System.Xml.Linq.XElement element)
        {
            // A text-only type: a child element makes the element unrepairable.
            if (element.HasElements)
            {
                element.Remove();
            }
        }

        private void CheckElementType_tgspan(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgspan));
        }

        private void CheckElementType_tgtable(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgtable));
        }

        private void CheckElementType_tgtableTC(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgtableTC));
        }

        private void CheckElementType_tgul(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgul));
        }

        /// <summary>
        /// Each pair here, such as tgul and tgulTC or tgtable and tgtableTC, maps to its own model
        /// type. Changing the type in one method leaves its partner's correction as it was.
        /// </summary>
        private void CheckElementType_tgulTC(System.Xml.Linq.XElement element)
        {
            ModelSchemaCorrector.CorrectElement(element, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgulTC));
        }
    }
}
