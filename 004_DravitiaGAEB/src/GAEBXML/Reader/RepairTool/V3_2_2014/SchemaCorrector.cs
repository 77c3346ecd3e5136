using System;
using System.Xml.Linq;

namespace Dravitia.GAEB.GAEBXML.Reader.RepairTool.V3_2_2014
{
    public partial class SchemaCorrector
    {
        /// <summary>
        /// Known values are matched ignoring case and rewritten to the exact spelling, e.g. "BOX"
        /// becomes "box"; anything else is removed.
        /// </summary>
        private void CheckAttributeType_tgAttFrame(XAttribute attribute)
        {
            if (attribute.Value.Equals("box", StringComparison.OrdinalIgnoreCase))
            {
                // The value is set only when the spelling differs, so a correct attribute is never
                // written and raises no change event.
                if (attribute.Value != "box")
                {
                    attribute.Value = "box";
                }
            }
            else if (attribute.Value.Equals("hsides", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "hsides")
                {
                    attribute.Value = "hsides";
                }
            }
            else if (attribute.Value.Equals("void", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "void")
                {
                    attribute.Value = "void";
                }
            }
            else if (attribute.Value.Equals("vsides", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "vsides")
                {
                    attribute.Value = "vsides";
                }
            }
            else
            {
                // Removing the attribute detaches it from its element, so the caller must not
                // expect it afterwards.
                attribute.Remove();
            }
        }

        /// <summary>
        /// The value is passed through unchanged, with no check.
        /// </summary>
        private void CheckAttributeType_tgAttHeight(XAttribute attribute)
        {
            // this is a positive integer
            // Do nothing
        }

        /// <summary>
        /// Only "Bidder" and "Owner" are kept, e.g. "owner" becomes "Owner".
        /// </summary>
        private void CheckAttributeType_tgAttKind(XAttribute attribute)
        {
            if (attribute.Value.Equals("Bidder", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "Bidder")
                {
                    attribute.Value = "Bidder";
                }
            }
            else if (attribute.Value.Equals("Owner", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "Owner")
                {
                    attribute.Value = "Owner";
                }
            }
            else
            {
                attribute.Remove();
            }
        }

        /// <summary>
        /// "TAB" is the only accepted value, e.g. "tab" becomes "TAB".
        /// </summary>
        private void CheckAttributeType_tgAttOrg(XAttribute attribute)
        {
            if (attribute.Value.Equals("TAB", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "TAB")
                {
                    attribute.Value = "TAB";
                }
            }
            else
            {
                attribute.Remove();
            }
        }

        private void CheckAttributeType_tgAttRowspan(XAttribute attribute)
        {
            // this is a positive integer
            // Do nothing
        }

        private void CheckAttributeType_tgAttStyle(XAttribute attribute)
        {
            // this is a string lorem ipsum otherwise
            // Do nothing
        }

        /// <summary>
        /// "Top", "MIDDLE" and similar forms are rewritten to lower case; other values are removed.
        /// </summary>
        private void CheckAttributeType_tgAttValign(XAttribute attribute)
        {
            if (attribute.Value.Equals("bottom", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "bottom")
                {
                    attribute.Value = "bottom";
                }
            }
            else if (attribute.Value.Equals("middle", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "middle")
                {
                    attribute.Value = "middle";
                }
            }
            else if (attribute.Value.Equals("top", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "top")
                {
                    attribute.Value = "top";
                }
            }
            else
            {
                attribute.Remove();
            }
        }

        private void CheckAttributeType_tgAttWidth(XAttribute attribute)
        {
            // this is a positive integer
            // Do nothing
        }

        private void CheckAttributeType_tgDecimal(XAttribute attribute)
        {
            // Using 0-9 instead of \d to match only latin base digits (to allow matching with System.Decimal.Parse())
            string updatedValue = attribute.Value?.Trim();
            // Runs are collapsed before the patterns are tested, so "1..5" becomes "1.5" and can
            // still match a single-separator pattern.
            updatedValue = System.Text.RegularExpressions.Regex.Replace(updatedValue, "\\.+", "."); // Replace any combinations of multiple dots (".") with a single dot
            updatedValue = System.Text.RegularExpressions.Regex.Replace(updatedValue, ",+", ","); // Replace any combinations of multiple commas (",") with a single comma
            // Accepts a number whose last separator is a dot: commas before it count as grouping
            // and are stripped, e.g. "1,234.5" becomes "1234.5".
            var patternGermanDecimals = "^(-?\\s*[0-9,]+[.]\\d*)$";
            // Accepts a number whose last separator is a comma: dots before it count as grouping
            // and are stripped, e.g. "1.234,5" becomes "1234.5" with the comma turned into a dot.
            var patternEnglishDecimals = "^(-?\\s*[0-9.]+[,]\\d*)$";
            // Values such as "1.2.3" match neither pattern above but are kept, because they hold
            // only digits and separators.
            var patternInvalidButUsefulValues = "^(\\s*-?\\s*[0-9.,]+\\s*)$"; // Checking for an invalid value that we can use anyways because it only contains . or ,
            // The dot-last pattern is tested first, so this order decides the meaning of a value
            // that could fit both branches.
            if (System.Text.RegularExpressions.Regex.IsMatch(updatedValue, patternGermanDecimals))
            {
                // Only this branch and the next write the trimmed value back; in the other kept
                // cases the attribute keeps its original text, surrounding spaces included.
                attribute.Value = updatedValue.Replace(",", string.Empty);
            }
            else if (System.Text.RegularExpressions.Regex.IsMatch(updatedValue, patternEnglishDecimals))
            {
                attribute.Value = updatedValue.Replace(".", string.Empty).Replace(",", ".");
            }
            else if (string.IsNullOrWhiteSpace(updatedValue))
            {
                // An empty or blank value cannot become a number, so the attribute is removed
                // instead of left empty.
                attribute.Remove();
            }
            else if (!System.Text.RegularExpressions.Regex.IsMatch(updatedValue, patternInvalidButUsefulValues))
            {
                // Letters or any other characters make the value unusable, e.g. "12 m" is removed.
                attribute.Remove();

            }
        }

        /// <summary>
        /// Same rules as tgDecimal; keep both in step when either changes.
        /// </summary>
        private void CheckAttributeType_tgDecimal_5_2(XAttribute attribute)
        {
            // Using 0-9 instead of \d to match only latin base digits (to allow matching with System.Decimal.Parse())
            string updatedValue = attribute.Value?.Trim();
            updatedValue = System.Text.RegularExpressions.Regex.Replace(updatedValue, "\\.+", "."); // Replace any combinations of multiple dots (".") with a single dot
            updatedValue = System.Text.RegularExpressions.Regex.Replace(updatedValue, ",+", ","); // Replace any combinations of multiple commas (",") with a single comma
            var patternGermanDecimals = "^(-?\\s*[0-9,]+[.]\\d*)$";
            var patternEnglishDecimals = "^(-?\\s*[0-9.]+[,]\\d*)$";
            var patternInvalidButUsefulValues = "^(\\s*-?\\s*[0-9.,]+\\s*)$"; // Checking for an invalid value that we can use anyways because it only contains . or ,
            // "1,234.5" becomes "1234.5" here, the same as in tgDecimal.
            if (System.Text.RegularExpressions.Regex.IsMatch(updatedValue, patternGermanDecimals))
            {
                attribute.Value = updatedValue.Replace(",", string.Empty);
            }
            else if (System.Text.RegularExpressions.Regex.IsMatch(updatedValue, patternEnglishDecimals))
            {
                attribute.Value = updatedValue.Replace(".", string.Empty).Replace(",", ".");
            }
            else if (string.IsNullOrWhiteSpace(updatedValue))
            {
                attribute.Remove();
            }
            else if (!System.Text.RegularExpressions.Regex.IsMatch(updatedValue, patternInvalidButUsefulValues))
            {
                attribute.Remove();

            }
        }

        /// <summary>
        /// The value is passed through unchanged, even when it is not in this form.
        /// </summary>
        private void CheckAttributeType_tgGUID(XAttribute attribute)
        {
            // something like 8de20804-3c92-4b66-b973-300fe26490bf
            // Do nothing
        }

        private void CheckAttributeType_tgInteger(XAttribute attribute)
        {
            // Using 0-9 instead of \d to match only latin base digits (to allow matching with System.Decimal.Parse())
            string updatedValue = attribute.Value?.Trim();
            // Only an optional minus sign and Latin digits may appear, e.g. "-5" is kept, while
            // "1.0" and "1,5" are removed.
            var patternUsefulValuesIgnoringOtherCharacters = "^(\\s*-?\\s*[0-9]+\\s*)$"; // Checking for an invalid value that we can use anyways because it only
            // A kept value is never rewritten, so " 12 " stays as it was, spaces included.
            if (string.IsNullOrWhiteSpace(updatedValue))
            {
                attribute.Remove();
            }
            else if (!System.Text.RegularExpressions.Regex.IsMatch(updatedValue, patternUsefulValuesIgnoringOtherCharacters))
            {
                attribute.Remove();

            }
        }

        private void CheckAttributeType_tgNormalizedString(XAttribute attribute)
        {
            // Lorem ipsum text without linebreaks, tabs (and maybe soft hyphen)
            // Do nothing
        }

        private void CheckAttributeType_tgPositiveInteger(XAttribute attribute)
        {
            // something like 1, 2, 3, 4, 5, ...
            // Do nothing
        }

        private void CheckAttributeType_tgQTakeoffRow(XAttribute attribute)
        {
            // this is a positive integer
            // Do nothing
        }

        private void CheckAttributeType_tgRNoIndex(XAttribute attribute)
        {
            // Allows up to four numbering parts per idex (otherwise always a decimal value)
            // Do nothing
        }

        private void CheckAttributeType_tgRNoPart(XAttribute attribute)
        {
            // Running number unique within its own hierachy level.
            // Do nothing
        }

        /// <summary>
        /// Five categories are accepted, e.g. "wages" becomes "Wages"; an unlisted category is
        /// removed rather than mapped to "Unknown".
        /// </summary>
        private void CheckAttributeType_tgUpCompType(XAttribute attribute)
        {
            if (attribute.Value.Equals("Materials", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "Materials")
                {
                    attribute.Value = "Materials";
                }
            }
            else if (attribute.Value.Equals("Miscellaneous", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "Miscellaneous")
                {
                    attribute.Value = "Miscellaneous";
                }
            }
            else if (attribute.Value.Equals("Plant", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "Plant")
                {
                    attribute.Value = "Plant";
                }
            }
            else if (attribute.Value.Equals("Unknown", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "Unknown")
                {
                    attribute.Value = "Unknown";
                }
            }
            else if (attribute.Value.Equals("Wages", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "Wages")
                {
                    attribute.Value = "Wages";
                }
            }
            else
            {
                attribute.Remove();
            }
        }

        /// <summary>
        /// Only "Yes" is allowed, so "No" and empty values are removed instead of being kept.
        /// </summary>
        private void CheckAttributeType_tgYes(XAttribute attribute)
        {
            if (attribute.Value.Equals("Yes", StringComparison.OrdinalIgnoreCase))
            {
                if (attribute.Value != "Yes")
                {
                    attribute.Value = "Yes";
                }
            }
            else
            {
                attribute.Remove();
            }
        }

        private void CheckAttributeType_xs_ID(XAttribute attribute)
        {
            // An xml id that must be unique per xml document
            // Do nothing
        }

        /// <summary>
        /// The value is left unchanged here; nothing in this method checks that the target exists.
        /// </summary>
        private void CheckAttributeType_xs_IDREF(XAttribute attribute)
        {
            // A link to an xml id, must be correct or needs to be removed
            // Do nothing
        }
    }
}
