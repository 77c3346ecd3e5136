/*
 * Repairs parts of a GAEB XML tree in place. Most methods take one element, fix the letter case of
 * the attribute and child names they know, and pass each child to the check for its type. A call
 * on an ECBody element therefore walks down through DimensionElement to its Qty and Markup values.
 * The decimal checks rewrite numbers that use either a comma or a dot as the decimal mark into dot
 * form, and they remove elements whose content cannot be read as a number. The enumeration checks
 * restore the listed spelling of a value and remove the element otherwise. Unknown children and
 * attributes are left as they are, and only the tree changes between calls.
 */
namespace Dravitia.GAEB.GAEBXML.Reader.RepairTool.V3_3_2019
{
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Xml.Linq;

    public partial class SchemaCorrector
    {
        /// <summary>
        /// Normalizes a decimal value in place. The element is removed if it holds non-text nodes
        /// or nothing usable. It is rewritten to dot-decimal form without grouping if it matches
        /// one of two separator layouts. Otherwise it is left as written when it holds only a sign,
        /// digits, dots and commas. Qty children reach it from CheckElementType_tgDimensionElement.
        /// </summary>
        private void CheckElementType_tgDecimal_11_3(XElement element)
        {
            // Value joins the text of all descendant nodes, so it is read before the check below
            // finds out whether that text was spread over child elements. Trim drops only leading
            // and trailing white space, so spaces between a minus sign and the digits reach the
            // patterns.
            var currentValue = element.Value?.Trim();
            // XCData derives from XText, so CDATA sections count as text here. A child element,
            // comment or processing instruction removes the whole element: <Qty>1<b>2</b></Qty>
            // goes even though its Value would be "12".
            if (element.Nodes().Any(node => !(node is XText)))
            {
                // Contains child nodes that are not text nodes
                element.Remove();
                // Ends the method at once because the element no longer has a parent. For text
                // such as "abc" the last branch would call Remove again, and LINQ to XML throws
                // InvalidOperationException for a node without a parent.
                return;
            }

            // Runs of the same separator shrink to one before matching, so "1..5" becomes "1.5"
            // and "1,,234.5" becomes "1,234.5" instead of failing both patterns. The shortened
            // text is written back only by the first two branches.
            currentValue = Regex.Replace(currentValue, @"\.+", ".");
            currentValue = Regex.Replace(currentValue, @",+", ",");

            // Because [0-9,] excludes the dot, a match holds exactly one dot, only digits after
            // it, any commas before it and an optional leading minus. "1,234.5" and "5." match;
            // "1.2.3" does not.
            var germanRegex = @"^(-?\s*[0-9,]+[.]\d*)$";
            // Mirrors the pattern above: exactly one comma, only digits after it, any dots before
            // it. Both patterns need at least one character before the mark, so an empty value
            // matches neither and falls to the empty branch.
            var standardRegex = @"^(-?\s*[0-9.]+[,]\d*)$";
            // Accepts digits, dots and commas in any order and count, with an optional minus and
            // surrounding spaces. A value kept by this test keeps its original element text,
            // untrimmed and with separator runs intact, because currentValue is assigned back only
            // in the first two branches. "42" is one such value, since it has no mark for the
            // earlier patterns to find.
            var cleanIntegerRegex = @"^(\s*-?\s*[0-9.,]+\s*)$";
            // The order of the tests matters. A value with one dot and no comma after it is taken
            // by this branch, so "1.5" stays "1.5". A value with one comma and no dot after it
            // falls to the next branch, so "1,5" becomes "1.5".
            if (Regex.IsMatch(currentValue, germanRegex))
            {
                // Commas before the dot are treated as grouping and dropped, so "-1,000.25"
                // becomes "-1000.25" and "5." stays "5.". The assignment happens even when the
                // text is unchanged.
                element.Value = currentValue.Replace(",", string.Empty);
            }
            else if (Regex.IsMatch(currentValue, standardRegex))
            {
                // Drops the dots and turns the comma into the decimal dot, e.g. "1.234,5" becomes
                // "1234.5".
                element.Value = currentValue.Replace(".", string.Empty).Replace(",", ".");
            }
            else if (string.IsNullOrWhiteSpace(currentValue))
            {
                // The value is empty, remove the element
                element.Remove();
            }
            else if (!Regex.IsMatch(currentValue, cleanIntegerRegex))
            {
                // Removes the value ONLY if it's not a valid integer value
                element.Remove();
            }
        }

        /// <summary>
        /// Uses the same steps and patterns as CheckElementType_tgDecimal_11_3 and differs only by
        /// name. A change to the parsing rules has to be made in every tgDecimal variant here to
        /// keep them in step.
        /// </summary>
        private void CheckElementType_tgDecimal_13_0(XElement element)
        {
            // An element with no text yields an empty string here. That string matches neither
            // pattern and reaches the IsNullOrWhiteSpace branch, which removes the element.
            var currentValue = element.Value?.Trim();
            // The test comes after Value is read but before any rewrite, so an element with mixed
            // content is never given a flattened text value.
            if (element.Nodes().Any(node => !(node is XText)))
            {
                // Contains child nodes that are not text nodes
                element.Remove();
                return;
            }

            // "12..50" becomes "12.50". The first pattern then matches it, and it is written back
            // in that form.
            currentValue = Regex.Replace(currentValue, @"\.+", ".");
            currentValue = Regex.Replace(currentValue, @",+", ",");

            var germanRegex = @"^(-?\s*[0-9,]+[.]\d*)$";
            var standardRegex = @"^(-?\s*[0-9.]+[,]\d*)$";
            var cleanIntegerRegex = @"^(\s*-?\s*[0-9.,]+\s*)$";
            // The patterns look only at the order of sign, digits and separators, not at how many
            // digits stand on either side. A long value such as "123456789012345.5" still matches
            // and is written back.
            if (Regex.IsMatch(currentValue, germanRegex))
            {
                // "10,000.0" becomes "10000.0".
                element.Value = currentValue.Replace(",", string.Empty);
            }
            else if (Regex.IsMatch(currentValue, standardRegex))
            {
                // "-3,5" becomes "-3.5". A leading minus, and any spaces after it, pass through
                // both replacements unchanged.
                element.Value = currentValue.Replace(".", string.Empty).Replace(",", ".");
            }
            else if (string.IsNullOrWhiteSpace(currentValue))
            {
                // The value is empty, remove the element
                element.Remove();
            }
            else if (!Regex.IsMatch(currentValue, cleanIntegerRegex))
            {
                // Removes the value ONLY if it's not a valid integer value
                element.Remove();
            }
        }

        /// <summary>
        /// Identical to CheckElementType_tgDecimal_11_3 step for step.
        /// </summary>
        private void CheckElementType_tgDecimal_13_2(XElement element)
        {
            var currentValue = element.Value?.Trim();
            if (element.Nodes().Any(node => !(node is XText)))
            {
                // Contains child nodes that are not text nodes
                element.Remove();
                return;
            }

            // Collapsing runs first turns "1,,5" into "1,5", which the second pattern then
            // rewrites as "1.5".
            currentValue = Regex.Replace(currentValue, @"\.+", ".");
            currentValue = Regex.Replace(currentValue, @",+", ",");

            var germanRegex = @"^(-?\s*[0-9,]+[.]\d*)$";
            var standardRegex = @"^(-?\s*[0-9.]+[,]\d*)$";
            var cleanIntegerRegex = @"^(\s*-?\s*[0-9.,]+\s*)$";
            // Several commas may stand before the single dot, so "1,234,567.89" matches and
            // becomes "1234567.89".
            if (Regex.IsMatch(currentValue, germanRegex))
            {
                element.Value = currentValue.Replace(",", string.Empty);
            }
            else if (Regex.IsMatch(currentValue, standardRegex))
            {
                // Dots before the comma may repeat, so "1.234.567,89" becomes "1234567.89". Dots
                // are removed before the comma is replaced; in the other order the new decimal dot
                // would be stripped as well.
                element.Value = currentValue.Replace(".", string.Empty).Replace(",", ".");
            }
            else if (string.IsNullOrWhiteSpace(currentValue))
            {
                // The value is empty, remove the element
                element.Remove();
            }
            else if (!Regex.IsMatch(currentValue, cleanIntegerRegex))
            {
                // Removes the value ONLY if it's not a valid integer value
                element.Remove();
            }
        }

        /// <summary>
        /// Same steps as the other tgDecimal variants.
        /// </summary>
        private void CheckElementType_tgDecimal_13_3(XElement element)
        {
            var currentValue = element.Value?.Trim();
            // A value wrapped in markup, such as <x><b>1</b></x>, is removed here even though its
            // text alone would parse.
            if (element.Nodes().Any(node => !(node is XText)))
            {
                // Contains child nodes that are not text nodes
                element.Remove();
                return;
            }

            currentValue = Regex.Replace(currentValue, @"\.+", ".");
            currentValue = Regex.Replace(currentValue, @",+", ",");

            var germanRegex = @"^(-?\s*[0-9,]+[.]\d*)$";
            var standardRegex = @"^(-?\s*[0-9.]+[,]\d*)$";
            var cleanIntegerRegex = @"^(\s*-?\s*[0-9.,]+\s*)$";
            // A bare integer such as "7" matches neither pattern, because each needs its decimal
            // mark. It is kept as written by the last branch.
            if (Regex.IsMatch(currentValue, germanRegex))
            {
                element.Value = currentValue.Replace(",", string.Empty);
            }
            else if (Regex.IsMatch(currentValue, standardRegex))
            {
                // "0,75" becomes "0.75".
                element.Value = currentValue.Replace(".", string.Empty).Replace(",", ".");
            }
            else if (string.IsNullOrWhiteSpace(currentValue))
            {
                // The value is empty, remove the element
                element.Remove();
            }
            else if (!Regex.IsMatch(currentValue, cleanIntegerRegex))
            {
                // Removes the value ONLY if it's not a valid integer value
                element.Remove();
            }
        }

        /// <summary>
        /// Same steps as CheckElementType_tgDecimal_11_3.
        /// </summary>
        private void CheckElementType_tgDecimal_5_2(XElement element)
        {
            var currentValue = element.Value?.Trim();
            if (element.Nodes().Any(node => !(node is XText)))
            {
                // Contains child nodes that are not text nodes
                element.Remove();
                return;
            }

            // "3...14" becomes "3.14" here, before any pattern is tried.
            currentValue = Regex.Replace(currentValue, @"\.+", ".");
            currentValue = Regex.Replace(currentValue, @",+", ",");

            var germanRegex = @"^(-?\s*[0-9,]+[.]\d*)$";
            var standardRegex = @"^(-?\s*[0-9.]+[,]\d*)$";
            var cleanIntegerRegex = @"^(\s*-?\s*[0-9.,]+\s*)$";
            // The fraction is \d*, so a mark with nothing after it still matches. "12." stays
            // "12.", and "12," becomes "12." through the next branch.
            if (Regex.IsMatch(currentValue, germanRegex))
            {
                element.Value = currentValue.Replace(",", string.Empty);
            }
            else if (Regex.IsMatch(currentValue, standardRegex))
            {
                element.Value = currentValue.Replace(".", string.Empty).Replace(",", ".");
            }
            else if (string.IsNullOrWhiteSpace(currentValue))
            {
                // The value is empty, remove the element
                element.Remove();
            }
            else if (!Regex.IsMatch(currentValue, cleanIntegerRegex))
            {
                // Removes the value ONLY if it's not a valid integer value
                element.Remove();
            }
        }

        /// <summary>
        /// Same steps as CheckElementType_tgDecimal_11_3.
        /// </summary>
        private void CheckElementType_tgDecimal_6_4(XElement element)
        {
            var currentValue = element.Value?.Trim();
            if (element.Nodes().Any(node => !(node is XText)))
            {
                // Contains child nodes that are not text nodes
                element.Remove();
                return;
            }

            currentValue = Regex.Replace(currentValue, @"\.+", ".");
            currentValue = Regex.Replace(currentValue, @",+", ",");

            var germanRegex = @"^(-?\s*[0-9,]+[.]\d*)$";
            var standardRegex = @"^(-?\s*[0-9.]+[,]\d*)$";
            var cleanIntegerRegex = @"^(\s*-?\s*[0-9.,]+\s*)$";
            // Both patterns accept a leading minus followed by spaces, so "- 1,5" matches the
            // second one and becomes "- 1.5".
            if (Regex.IsMatch(currentValue, germanRegex))
            {
                element.Value = currentValue.Replace(",", string.Empty);
            }
            else if (Regex.IsMatch(currentValue, standardRegex))
            {
                // Here the comma is the decimal mark and dots are grouping, so "12.000,5" becomes
                // "12000.5".
                element.Value = currentValue.Replace(".", string.Empty).Replace(",", ".");
            }
            else if (string.IsNullOrWhiteSpace(currentValue))
            {
                // The value is empty, remove the element
                element.Remove();
            }
            else if (!Regex.IsMatch(currentValue, cleanIntegerRegex))
            {
                // Removes the value ONLY if it's not a valid integer value
                element.Remove();
            }
        }

        /// <summary>
        /// Same parsing as the other tgDecimal variants. In this file it checks the Markup child of
        /// DimensionElement and the Portion child of DimensionElementRef.
        /// </summary>
        private void CheckElementType_tgDecimal_9_6(XElement element)
        {
            var currentValue = element.Value?.Trim();
            if (element.Nodes().Any(node => !(node is XText)))
            {
                // Contains child nodes that are not text nodes
                element.Remove();
                return;
            }

            currentValue = Regex.Replace(currentValue, @"\.+", ".");
            currentValue = Regex.Replace(currentValue, @",+", ",");

            var germanRegex = @"^(-?\s*[0-9,]+[.]\d*)$";
            var standardRegex = @"^(-?\s*[0-9.]+[,]\d*)$";
            var cleanIntegerRegex = @"^(\s*-?\s*[0-9.,]+\s*)$";
            // "-.5" fails both patterns because each needs a digit or separator of its own class
            // before the mark. It is then kept as written by the last branch.
            if (Regex.IsMatch(currentValue, germanRegex))
            {
                element.Value = currentValue.Replace(",", string.Empty);
            }
            else if (Regex.IsMatch(currentValue, standardRegex))
            {
                element.Value = currentValue.Replace(".", string.Empty).Replace(",", ".");
            }
            else if (string.IsNullOrWhiteSpace(currentValue))
            {
                // The value is empty, remove the element
                element.Remove();
            }
            else if (!Regex.IsMatch(currentValue, cleanIntegerRegex))
            {
                // Removes the value ONLY if it's not a valid integer value
                element.Remove();
            }
        }

        /// <summary>
        /// Fixes the case of IDNo and Address children and checks each one. Any other child stays
        /// in place unchanged.
        /// </summary>
        private void CheckElementType_tgDeliveryPlaceInfo(XElement element)
        {
            // ToList takes a snapshot so the loop keeps going when a check removes the child it
            // was given, as the decimal checks do. Walking the live Elements() sequence while
            // nodes are removed can end the loop early.
            foreach (var childElement in element.Elements().ToList())
            {
                // Matching ignores case, so "idno" and "IDNO" are both handled as IDNo.
                if (childElement.Name.LocalName.Equals("IDNo", System.StringComparison.OrdinalIgnoreCase))
                {
                    // Renaming only when the spelling differs leaves correctly named elements
                    // untouched.
                    if (childElement.Name.LocalName != "IDNo")
                    {
                        // Adding the local name to the existing Namespace keeps the element in its
                        // namespace; only the letter case changes.
                        childElement.Name = childElement.Name.Namespace + "IDNo";
                    }
                    // The type check runs after the rename, on the element under its corrected
                    // name.
                    this.CheckElementType_tgNormalizedString20(childElement);
                }
                else if (childElement.Name.LocalName.Equals("Address", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "Address")
                    {
                        childElement.Name = childElement.Name.Namespace + "Address";
                    }
                    this.CheckElementType_tgAddress(childElement);
                }
            }
        }

        /// <summary>
        /// Checks the ID attribute through CheckAttributeType_tgGUID32, then fixes the case of six
        /// known child names and passes each to its check.
        /// </summary>
        private void CheckElementType_tgDescription(XElement element)
        {
            // Attributes are snapshotted because a miscased attribute is replaced by adding a new
            // one and removing the old, which changes the collection being walked.
            foreach (var attribute in element.Attributes().ToList())
            {
                if (attribute.Name.LocalName.Equals("ID", System.StringComparison.OrdinalIgnoreCase))
                {
                    // The check runs before any rename, so the value copied to the corrected
                    // attribute below is the checked one.
                    this.CheckAttributeType_tgGUID32(attribute);
                    if (attribute.Name.LocalName != "ID")
                    {
                        // XML attribute names are case-sensitive, so an element can carry both
                        // "id" and "ID". SetAttributeValue then overwrites the existing ID with
                        // this attribute's value, and whichever is processed last wins.
                        attribute.Parent.SetAttributeValue(attribute.Name.Namespace + "ID", attribute.Value);
                        // Removes the miscased original, leaving one attribute named ID. The
                        // corrected attribute is added at the end, so attribute order changes.
                        attribute.Remove();
                    }
                }
            }

            // Children are snapshotted because a check may remove the child it is given.
            foreach (var childElement in element.Elements().ToList())
            {
                if (childElement.Name.LocalName.Equals("STLBBau", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "STLBBau")
                    {
                        childElement.Name = childElement.Name.Namespace + "STLBBau";
                    }
                    this.CheckElementType_tgSTLBBau(childElement);
                }
                else if (childElement.Name.LocalName.Equals("StLNo", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "StLNo")
                    {
                        childElement.Name = childElement.Name.Namespace + "StLNo";
                    }
                    this.CheckElementType_tgStLNo(childElement);
                }
                else if (childElement.Name.LocalName.Equals("CompleteText", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "CompleteText")
                    {
                        childElement.Name = childElement.Name.Namespace + "CompleteText";
                    }
                    this.CheckElementType_tgCompleteText(childElement);
                }
                else if (childElement.Name.LocalName.Equals("OutlineText", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "OutlineText")
                    {
                        childElement.Name = childElement.Name.Namespace + "OutlineText";
                    }
                    this.CheckElementType_tgOutlineText(childElement);
                }
                else if (childElement.Name.LocalName.Equals("WICNo", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "WICNo")
                    {
                        childElement.Name = childElement.Name.Namespace + "WICNo";
                    }
                    this.CheckElementType_tgNormalizedString40(childElement);
                }
                else if (childElement.Name.LocalName.Equals("SubmissionComment", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "SubmissionComment")
                    {
                        childElement.Name = childElement.Name.Namespace + "SubmissionComment";
                    }
                    this.CheckElementType_tgMLText(childElement);
                }
            }
        }

        /// <summary>
        /// Fixes the case of UM, Height, Width and Length children. The three measures go through
        /// CheckElementType_tgDecimal, and UM goes through CheckElementType_tgNormalizedString3.
        /// </summary>
        private void CheckElementType_tgDimension(XElement element)
        {
            foreach (var childElement in element.Elements().ToList())
            {
                if (childElement.Name.LocalName.Equals("UM", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "UM")
                    {
                        childElement.Name = childElement.Name.Namespace + "UM";
                    }
                    this.CheckElementType_tgNormalizedString3(childElement);
                }
                else if (childElement.Name.LocalName.Equals("Height", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "Height")
                    {
                        childElement.Name = childElement.Name.Namespace + "Height";
                    }
                    this.CheckElementType_tgDecimal(childElement);
                }
                else if (childElement.Name.LocalName.Equals("Width", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "Width")
                    {
                        childElement.Name = childElement.Name.Namespace + "Width";
                    }
                    this.CheckElementType_tgDecimal(childElement);
                }
                else if (childElement.Name.LocalName.Equals("Length", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "Length")
                    {
                        childElement.Name = childElement.Name.Namespace + "Length";
                    }
                    this.CheckElementType_tgDecimal(childElement);
                }
            }
        }

        /// <summary>
        /// Repairs the ID, ElePart and GUID attributes of one DimensionElement, then nine known
        /// child names. Qty and Markup are sent into the decimal checks of this file.
        /// </summary>
        private void CheckElementType_tgDimensionElement(XElement element)
        {
            foreach (var attribute in element.Attributes().ToList())
            {
                if (attribute.Name.LocalName.Equals("ID", System.StringComparison.OrdinalIgnoreCase))
                {
                    // ID is checked before any rename, so the corrected attribute receives the
                    // checked value.
                    this.CheckAttributeType_xs_ID(attribute);
                    if (attribute.Name.LocalName != "ID")
                    {
                        attribute.Parent.SetAttributeValue(attribute.Name.Namespace + "ID", attribute.Value);
                        attribute.Remove();
                    }
                }
                else if (attribute.Name.LocalName.Equals("ElePart", System.StringComparison.OrdinalIgnoreCase))
                {
                    this.CheckAttributeType_tgNormalizedString(attribute);
                    if (attribute.Name.LocalName != "ElePart")
                    {
                        attribute.Parent.SetAttributeValue(attribute.Name.Namespace + "ElePart", attribute.Value);
                        attribute.Remove();
                    }
                }
                else if (attribute.Name.LocalName.Equals("GUID", System.StringComparison.OrdinalIgnoreCase))
                {
                    this.CheckAttributeType_tgGUID(attribute);
                    if (attribute.Name.LocalName != "GUID")
                    {
                        attribute.Parent.SetAttributeValue(attribute.Name.Namespace + "GUID", attribute.Value);
                        attribute.Remove();
                    }
                }
            }

            foreach (var childElement in element.Elements().ToList())
            {
                if (childElement.Name.LocalName.Equals("EleNo", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "EleNo")
                    {
                        childElement.Name = childElement.Name.Namespace + "EleNo";
                    }
                    this.CheckElementType_tgNormalizedString(childElement);
                }
                else if (childElement.Name.LocalName.Equals("Descr", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "Descr")
                    {
                        childElement.Name = childElement.Name.Namespace + "Descr";
                    }
                    this.CheckElementType_tgMLText(childElement);
                }
                else if (childElement.Name.LocalName.Equals("CatID", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "CatID")
                    {
                        childElement.Name = childElement.Name.Namespace + "CatID";
                    }
                    this.CheckElementType_tgNormalizedString(childElement);
                }
                else if (childElement.Name.LocalName.Equals("CtlgAssign", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "CtlgAssign")
                    {
                        childElement.Name = childElement.Name.Namespace + "CtlgAssign";
                    }
                    this.CheckElementType_tgCtlgAssign(childElement);
                }
                else if (childElement.Name.LocalName.Equals("Remark", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "Remark")
                    {
                        childElement.Name = childElement.Name.Namespace + "Remark";
                    }
                    this.CheckElementType_tgMLText(childElement);
                }
                else if (childElement.Name.LocalName.Equals("Property", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "Property")
                    {
                        childElement.Name = childElement.Name.Namespace + "Property";
                    }
                    this.CheckElementType_tgProperty(childElement);
                }
                else if (childElement.Name.LocalName.Equals("Qty", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "Qty")
                    {
                        childElement.Name = childElement.Name.Namespace + "Qty";
                    }
                    // Qty goes through the 11_3 variant, which may remove this child. The snapshot
                    // taken above keeps the loop running over the remaining children.
                    this.CheckElementType_tgDecimal_11_3(childElement);
                }
                else if (childElement.Name.LocalName.Equals("QU", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "QU")
                    {
                        childElement.Name = childElement.Name.Namespace + "QU";
                    }
                    this.CheckElementType_tgNormalizedString4(childElement);
                }
                else if (childElement.Name.LocalName.Equals("Markup", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "Markup")
                    {
                        childElement.Name = childElement.Name.Namespace + "Markup";
                    }
                    // Markup goes through the 9_6 variant, which parses exactly as the 11_3
                    // variant does.
                    this.CheckElementType_tgDecimal_9_6(childElement);
                }
            }
        }

        /// <summary>
        /// Repairs the IDRef and Type attributes and the Portion child. Portion goes through the
        /// 9_6 decimal check.
        /// </summary>
        private void CheckElementType_tgDimensionElementRef(XElement element)
        {
            foreach (var attribute in element.Attributes().ToList())
            {
                if (attribute.Name.LocalName.Equals("IDRef", System.StringComparison.OrdinalIgnoreCase))
                {
                    this.CheckAttributeType_xs_IDREF(attribute);
                    if (attribute.Name.LocalName != "IDRef")
                    {
                        attribute.Parent.SetAttributeValue(attribute.Name.Namespace + "IDRef", attribute.Value);
                        attribute.Remove();
                    }
                }
                else if (attribute.Name.LocalName.Equals("Type", System.StringComparison.OrdinalIgnoreCase))
                {
                    // Type is checked by its own value check before its name is corrected.
                    this.CheckAttributeType_InlineSimpleType_0ffd8b7f_99d7_48f5_9e23_805e18494850(attribute);
                    if (attribute.Name.LocalName != "Type")
                    {
                        attribute.Parent.SetAttributeValue(attribute.Name.Namespace + "Type", attribute.Value);
                        attribute.Remove();
                    }
                }
            }

            foreach (var childElement in element.Elements().ToList())
            {
                if (childElement.Name.LocalName.Equals("Portion", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "Portion")
                    {
                        childElement.Name = childElement.Name.Namespace + "Portion";
                    }
                    this.CheckElementType_tgDecimal_9_6(childElement);
                }
            }
        }

        /// <summary>
        /// Repairs class and style attributes and span and br children. Text nodes directly inside
        /// the element are not touched, since Elements() yields elements only.
        /// </summary>
        private void CheckElementType_tgdiv(XElement element)
        {
            foreach (var attribute in element.Attributes().ToList())
            {
                if (attribute.Name.LocalName.Equals("class", System.StringComparison.OrdinalIgnoreCase))
                {
                    this.CheckAttributeType_tgAttClass(attribute);
                    if (attribute.Name.LocalName != "class")
                    {
                        attribute.Parent.SetAttributeValue(attribute.Name.Namespace + "class", attribute.Value);
                        attribute.Remove();
                    }
                }
                else if (attribute.Name.LocalName.Equals("style", System.StringComparison.OrdinalIgnoreCase))
                {
                    this.CheckAttributeType_tgAttStyle(attribute);
                    if (attribute.Name.LocalName != "style")
                    {
                        attribute.Parent.SetAttributeValue(attribute.Name.Namespace + "style", attribute.Value);
                        attribute.Remove();
                    }
                }
            }

            foreach (var childElement in element.Elements().ToList())
            {
                if (childElement.Name.LocalName.Equals("span", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "span")
                    {
                        childElement.Name = childElement.Name.Namespace + "span";
                    }
                    this.CheckElementType_tgspan(childElement);
                }
                else if (childElement.Name.LocalName.Equals("br", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "br")
                    {
                        childElement.Name = childElement.Name.Namespace + "br";
                    }
                    this.CheckElementType_tgbr(childElement);
                }
            }
        }

        /// <summary>
        /// Same steps as CheckElementType_tgdiv, plus TextComplement children, which go to
        /// CheckElementType_tgTextComplement.
        /// </summary>
        private void CheckElementType_tgdivTC(XElement element)
        {
            foreach (var attribute in element.Attributes().ToList())
            {
                if (attribute.Name.LocalName.Equals("class", System.StringComparison.OrdinalIgnoreCase))
                {
                    this.CheckAttributeType_tgAttClass(attribute);
                    if (attribute.Name.LocalName != "class")
                    {
                        attribute.Parent.SetAttributeValue(attribute.Name.Namespace + "class", attribute.Value);
                        attribute.Remove();
                    }
                }
                else if (attribute.Name.LocalName.Equals("style", System.StringComparison.OrdinalIgnoreCase))
                {
                    this.CheckAttributeType_tgAttStyle(attribute);
                    if (attribute.Name.LocalName != "style")
                    {
                        attribute.Parent.SetAttributeValue(attribute.Name.Namespace + "style", attribute.Value);
                        attribute.Remove();
                    }
                }
            }

            foreach (var childElement in element.Elements().ToList())
            {
                if (childElement.Name.LocalName.Equals("span", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "span")
                    {
                        childElement.Name = childElement.Name.Namespace + "span";
                    }
                    this.CheckElementType_tgspan(childElement);
                }
                else if (childElement.Name.LocalName.Equals("br", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "br")
                    {
                        childElement.Name = childElement.Name.Namespace + "br";
                    }
                    this.CheckElementType_tgbr(childElement);
                }
                else if (childElement.Name.LocalName.Equals("TextComplement", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "TextComplement")
                    {
                        childElement.Name = childElement.Name.Namespace + "TextComplement";
                    }
                    this.CheckElementType_tgTextComplement(childElement);
                }
            }
        }

        /// <summary>
        /// Accepts only the listed codes. A value equal to one of them, ignoring case, is rewritten
        /// to the listed spelling; anything else removes the element.
        /// </summary>
        private void CheckElementType_tgDP(XElement element)
        {
            // The raw Value is compared without trimming, so " 31" or "31 " matches no code and
            // the element is removed.
            if (element.Value.Equals("31", System.StringComparison.OrdinalIgnoreCase))
            {
                // For codes made only of digits and dots, ignoring case changes nothing, so this
                // test is never true for them and no rewrite happens.
                if (element.Value != "31")
                {
                    element.Value = "31";
                }
            }
            else if (element.Value.Equals("50.1", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "50.1")
                {
                    element.Value = "50.1";
                }
            }
            else if (element.Value.Equals("50.2", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "50.2")
                {
                    element.Value = "50.2";
                }
            }
            else if (element.Value.Equals("51.1", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "51.1")
                {
                    element.Value = "51.1";
                }
            }
            else if (element.Value.Equals("51.2", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "51.2")
                {
                    element.Value = "51.2";
                }
            }
            else if (element.Value.Equals("52", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "52")
                {
                    element.Value = "52";
                }
            }
            else if (element.Value.Equals("80", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "80")
                {
                    element.Value = "80";
                }
            }
            else if (element.Value.Equals("81", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "81")
                {
                    element.Value = "81";
                }
            }
            else if (element.Value.Equals("82", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "82")
                {
                    element.Value = "82";
                }
            }
            else if (element.Value.Equals("83", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "83")
                {
                    element.Value = "83";
                }
            }
            else if (element.Value.Equals("83Z", System.StringComparison.OrdinalIgnoreCase))
            {
                // "83z" matches here and is rewritten as "83Z".
                if (element.Value != "83Z")
                {
                    element.Value = "83Z";
                }
            }
            else if (element.Value.Equals("84", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "84")
                {
                    element.Value = "84";
                }
            }
            else if (element.Value.Equals("84Z", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "84Z")
                {
                    element.Value = "84Z";
                }
            }
            else if (element.Value.Equals("85", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "85")
                {
                    element.Value = "85";
                }
            }
            else if (element.Value.Equals("86", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "86")
                {
                    element.Value = "86";
                }
            }
            else if (element.Value.Equals("86ZE", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "86ZE")
                {
                    // Assigning Value replaces all child nodes with a single text node.
                    element.Value = "86ZE";
                }
            }
            else if (element.Value.Equals("86ZR", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "86ZR")
                {
                    element.Value = "86ZR";
                }
            }
            else if (element.Value.Equals("87", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "87")
                {
                    element.Value = "87";
                }
            }
            else if (element.Value.Equals("89", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "89")
                {
                    element.Value = "89";
                }
            }
            else if (element.Value.Equals("93", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "93")
                {
                    element.Value = "93";
                }
            }
            else if (element.Value.Equals("94", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "94")
                {
                    element.Value = "94";
                }
            }
            else if (element.Value.Equals("96", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "96")
                {
                    element.Value = "96";
                }
            }
            else if (element.Value.Equals("97", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "97")
                {
                    element.Value = "97";
                }
            }
            else if (element.Value.Equals("98", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "98")
                {
                    element.Value = "98";
                }
            }
            else if (element.Value.Equals("99", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "99")
                {
                    element.Value = "99";
                }
            }
            else
            {
                // Reached by any value outside the list, including an empty element.
                element.Remove();
            }
        }

        /// <summary>
        /// Fixes the case of five known child names and checks each. Type is checked against the
        /// values below, Length through CheckElementType_tgInteger, Num through
        /// CheckElementType_tgYesNo and Alignment through CheckElementType_tgLeftRight.
        /// </summary>
        private void CheckElementType_tgECBkdn(XElement element)
        {
            foreach (var childElement in element.Elements().ToList())
            {
                if (childElement.Name.LocalName.Equals("Type", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "Type")
                    {
                        childElement.Name = childElement.Name.Namespace + "Type";
                    }
                    this.CheckElementType_tgECBkdnType(childElement);
                }
                else if (childElement.Name.LocalName.Equals("LblOutline", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "LblOutline")
                    {
                        childElement.Name = childElement.Name.Namespace + "LblOutline";
                    }
                    this.CheckElementType_tgNormalizedString40(childElement);
                }
                else if (childElement.Name.LocalName.Equals("Length", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "Length")
                    {
                        childElement.Name = childElement.Name.Namespace + "Length";
                    }
                    this.CheckElementType_tgInteger(childElement);
                }
                else if (childElement.Name.LocalName.Equals("Num", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "Num")
                    {
                        childElement.Name = childElement.Name.Namespace + "Num";
                    }
                    this.CheckElementType_tgYesNo(childElement);
                }
                else if (childElement.Name.LocalName.Equals("Alignment", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "Alignment")
                    {
                        childElement.Name = childElement.Name.Namespace + "Alignment";
                    }
                    this.CheckElementType_tgLeftRight(childElement);
                }
            }
        }

        /// <summary>
        /// Uses the same scheme as CheckElementType_tgDP with three allowed values. "index" becomes
        /// "Index", "element" becomes "Element", and anything else, including untrimmed or empty
        /// text, removes the element.
        /// </summary>
        private void CheckElementType_tgECBkdnType(XElement element)
        {
            if (element.Value.Equals("CELevel", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "CELevel")
                {
                    element.Value = "CELevel";
                }
            }
            else if (element.Value.Equals("Element", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "Element")
                {
                    element.Value = "Element";
                }
            }
            else if (element.Value.Equals("Index", System.StringComparison.OrdinalIgnoreCase))
            {
                if (element.Value != "Index")
                {
                    element.Value = "Index";
                }
            }
            else
            {
                element.Remove();
            }
        }

        /// <summary>
        /// Starts the descent through this file's checks. Each known child of the body is renamed
        /// to its exact case and checked, and a DimensionElement child leads on to
        /// CheckElementType_tgDimensionElement and from there to the decimal checks.
        /// </summary>
        private void CheckElementType_tgECBody(XElement element)
        {
            foreach (var childElement in element.Elements().ToList())
            {
                if (childElement.Name.LocalName.Equals("ECCtgy", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "ECCtgy")
                    {
                        childElement.Name = childElement.Name.Namespace + "ECCtgy";
                    }
                    this.CheckElementType_tgECCtgy(childElement);
                }
                else if (childElement.Name.LocalName.Equals("CostElement", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "CostElement")
                    {
                        childElement.Name = childElement.Name.Namespace + "CostElement";
                    }
                    this.CheckElementType_tgCostElement(childElement);
                }
                else if (childElement.Name.LocalName.Equals("DimensionElement", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "DimensionElement")
                    {
                        childElement.Name = childElement.Name.Namespace + "DimensionElement";
                    }
                    // Passes control to the DimensionElement check above. That check may remove
                    // some of this child's own children, but never this child itself.
                    this.CheckElementType_tgDimensionElement(childElement);
                }
                else if (childElement.Name.LocalName.Equals("CategoryElement", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (childElement.Name.LocalName != "CategoryElement")
                    {
                        childElement.Name = childElement.Name.Namespace + "CategoryElement";
                    }
                    this.CheckElementType_tgCategoryElement(childElement);
                }
            }
        }
    }
}
