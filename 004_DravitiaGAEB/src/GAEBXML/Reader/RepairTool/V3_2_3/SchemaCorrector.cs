/*
 * Normalizes XML attribute values in place, with one method per attribute type, each taking an
 * XAttribute that sits on an element. The enumerated types compare the value case-insensitively
 * against their allowed words, rewrite a match to the canonical spelling, and remove the attribute
 * when nothing matches. The decimal checks collapse repeated separators and rewrite comma-style or
 * dot-style numbers to a plain dot decimal, and the integer check removes anything that is not an
 * optionally signed run of digits. Removal calls XAttribute.Remove, which throws
 * InvalidOperationException when the attribute has no parent, so callers must pass attributes that
 * are still attached to an element.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.CodeDom.Compiler;
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Dravitia.GAEB.GAEBXML.Reader.RepairTool.V3_2_3
{
    public partial class SchemaCorrector
    {
        /// <summary>
        /// Accepts box, hsides, void and vsides in any casing, so "HSides" becomes "hsides", while
        /// a value like "border" removes the attribute from its element.
        /// </summary>
        private void CheckAttributeType_tgAttFrame(XAttribute attribute)
        {
            if (attribute.Value.Equals("box", StringComparison.OrdinalIgnoreCase))
            {
                // The inner comparison skips the write when the casing already matches, so a
                // canonical value is never reassigned.
                if (attribute.Value != "box")
                    attribute.Value = "box";
            }

            else if (attribute.Value.Equals("hsides", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "hsides")
                    attribute.Value = "hsides";
            }

            else if (attribute.Value.Equals("void", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "void")
                    attribute.Value = "void";
            }

            else if (attribute.Value.Equals("vsides", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "vsides")
                    attribute.Value = "vsides";
            }

            else
                attribute.Remove();
        }

        private void CheckAttributeType_tgAttHeight(XAttribute attribute)
        {
        }

        /// <summary>
        /// Uses the same pattern with Bidder and Owner: "owner" becomes "Owner", and anything else
        /// is removed.
        /// </summary>
        private void CheckAttributeType_tgAttKind(XAttribute attribute)
        {
            if (attribute.Value.Equals("Bidder", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "Bidder")
                    attribute.Value = "Bidder";
            }

            else if (attribute.Value.Equals("Owner", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "Owner")
                    attribute.Value = "Owner";
            }

            else
                attribute.Remove();
        }

        /// <summary>
        /// TAB is the only accepted value, so "tab" becomes "TAB" and an empty value is removed.
        /// </summary>
        private void CheckAttributeType_tgAttOrg(XAttribute attribute)
        {
            if (attribute.Value.Equals("TAB", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "TAB")
                    attribute.Value = "TAB";
            }

            else
                attribute.Remove();
        }

        private void CheckAttributeType_tgAttRowspan(XAttribute attribute)
        {
        }

        private void CheckAttributeType_tgAttStyle(XAttribute attribute)
        {
        }

        /// <summary>
        /// The three words cannot overlap, so the order of the branches does not change the result:
        /// "TOP" becomes "top".
        /// </summary>
        private void CheckAttributeType_tgAttValign(XAttribute attribute)
        {
            if (attribute.Value.Equals("bottom", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "bottom")
                    attribute.Value = "bottom";
            }

            else if (attribute.Value.Equals("middle", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "middle")
                    attribute.Value = "middle";
            }

            else if (attribute.Value.Equals("top", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "top")
                    attribute.Value = "top";
            }

            else
                attribute.Remove();
        }

        private void CheckAttributeType_tgAttWidth(XAttribute attribute)
        {
        }

        /// <summary>
        /// Chooses between dot-decimal and comma-decimal by which separator comes last, then
        /// rewrites the value as a plain dot decimal without grouping.
        /// </summary>
        private void CheckAttributeType_tgDecimal(XAttribute attribute)
        {
            // The trimmed text is only written back on the two rewrite branches, so a value kept
            // by the otherNumber test keeps its original surrounding whitespace.
            var val = attribute.Value?.Trim();
            // Collapsing runs first lets "1..5" reach the dot pattern and be written as "1.5".
            val = Regex.Replace(val, @"\.+", ".");
            val = Regex.Replace(val, @",+", ",");
            // Matches a number whose last separator is a dot with only digits after it; any commas
            // before it are grouping and are stripped, so "1,234.5" becomes "1234.5".
            var usFormat = @"^(-?\s*[0-9,]+[.]\d*)$";
            // A number whose last separator is a comma. Any dots before it are stripped and the
            // comma becomes the dot, so "1.234,5" becomes "1234.5".
            var deFormat = @"^(-?\s*[0-9.]+[,]\d*)$";
            // Catches values the two patterns reject but that still look numeric, such as "1234"
            // or "1.2.3"; these are left unchanged, while "-" or "abc" removes the attribute.
            var otherNumber = @"^(\s*-?\s*[0-9.,]+\s*)$";
            // A lone comma is always taken as the decimal mark, so "1,234" fails the dot pattern,
            // matches the comma pattern, and becomes "1.234", not 1234.
            if (Regex.IsMatch(val, usFormat))
                attribute.Value = val.Replace(",", string.Empty);
            else if (Regex.IsMatch(val, deFormat))
                attribute.Value = val.Replace(".", string.Empty).Replace(",", ".");
            else if (string.IsNullOrWhiteSpace(val))
                attribute.Remove();
            else if (!Regex.IsMatch(val, otherNumber))
                attribute.Remove();
        }

        /// <summary>
        /// Runs the same steps and patterns as CheckAttributeType_tgDecimal and gives the same
        /// result for any input, so "1.234,50" becomes "1234.50".
        /// </summary>
        private void CheckAttributeType_tgDecimal_5_2(XAttribute attribute)
        {
            var val = attribute.Value?.Trim();
            val = Regex.Replace(val, @"\.+", ".");
            val = Regex.Replace(val, @",+", ",");
            var usFormat = @"^(-?\s*[0-9,]+[.]\d*)$";
            var deFormat = @"^(-?\s*[0-9.]+[,]\d*)$";
            var otherNumber = @"^(\s*-?\s*[0-9.,]+\s*)$";
            if (Regex.IsMatch(val, usFormat))
                attribute.Value = val.Replace(",", string.Empty);
            else if (Regex.IsMatch(val, deFormat))
                attribute.Value = val.Replace(".", string.Empty).Replace(",", ".");
            else if (string.IsNullOrWhiteSpace(val))
                attribute.Remove();
            else if (!Regex.IsMatch(val, otherNumber))
                attribute.Remove();
        }

        private void CheckAttributeType_tgGUID(XAttribute attribute)
        {
        }

        /// <summary>
        /// Keeps an optionally signed run of digits and allows a space after the minus, so "- 5"
        /// stays, while "+5", "1.0" and "" are removed; the value is never rewritten, so its
        /// whitespace remains.
        /// </summary>
        private void CheckAttributeType_tgInteger(XAttribute attribute)
        {
            var val = attribute.Value?.Trim();
            var otherNumber = @"^(\s*-?\s*[0-9]+\s*)$";
            if (string.IsNullOrWhiteSpace(val))
                attribute.Remove();
            else if (!Regex.IsMatch(val, otherNumber))
                attribute.Remove();
        }

        private void CheckAttributeType_tgNormalizedString(XAttribute attribute)
        {
        }

        private void CheckAttributeType_tgPositiveInteger(XAttribute attribute)
        {
        }

        private void CheckAttributeType_tgQTakeoffRow(XAttribute attribute)
        {
        }

        private void CheckAttributeType_tgRNoIndex(XAttribute attribute)
        {
        }

        private void CheckAttributeType_tgRNoPart(XAttribute attribute)
        {
        }

        /// <summary>
        /// Matches five allowed words case-insensitively: "WAGES" becomes "Wages", and any word
        /// outside the five removes the attribute.
        /// </summary>
        private void CheckAttributeType_tgUpCompType(XAttribute attribute)
        {
            if (attribute.Value.Equals("Materials", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "Materials")
                    attribute.Value = "Materials";
            }

            else if (attribute.Value.Equals("Miscellaneous", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "Miscellaneous")
                    attribute.Value = "Miscellaneous";
            }

            else if (attribute.Value.Equals("Plant", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "Plant")
                    attribute.Value = "Plant";
            }

            else if (attribute.Value.Equals("Unknown", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "Unknown")
                    attribute.Value = "Unknown";
            }

            else if (attribute.Value.Equals("Wages", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "Wages")
                    attribute.Value = "Wages";
            }

            else
                attribute.Remove();
        }

        /// <summary>
        /// Yes is the only allowed value, so "yes" becomes "Yes", while "No" or an empty value
        /// removes the attribute.
        /// </summary>
        private void CheckAttributeType_tgYes(XAttribute attribute)
        {
            if (attribute.Value.Equals("Yes", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "Yes")
                    attribute.Value = "Yes";
            }

            else
                attribute.Remove();
        }

        private void CheckAttributeType_xs_ID(XAttribute attribute)
        {
        }

        private void CheckAttributeType_xs_IDREF(XAttribute attribute)
        {
        }

    }
}
