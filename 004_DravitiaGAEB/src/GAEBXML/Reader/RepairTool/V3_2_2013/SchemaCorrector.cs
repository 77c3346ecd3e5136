//This file was auto-generated based on the XSD schema with XmlTools.
namespace Dravitia.GAEB.GAEBXML.Reader.RepairTool.V3_2_2013
{
    [System.CodeDom.Compiler.GeneratedCode("XmlTools", "0.9.0")]
    public partial class SchemaCorrector
    {
        ///<summary>Checks wether an attribute value complies with the as Enumeration declared type (XSD).</summary>
        ///<remarks>Automatically repairs issues with differing letter casing.</remarks>
        private void CheckAttributeType_tgAttFrame(System.Xml.Linq.XAttribute attribute)
        {
            if (attribute.Value.Equals("box", System.StringComparison.OrdinalIgnoreCase)) { if (attribute.Value != "box") attribute.Value = "box"; return; }
            if (attribute.Value.Equals("hsides", System.StringComparison.OrdinalIgnoreCase)) { if (attribute.Value != "hsides") attribute.Value = "hsides"; return; }
            if (attribute.Value.Equals("void", System.StringComparison.OrdinalIgnoreCase)) { if (attribute.Value != "void") attribute.Value = "void"; return; }
            if (attribute.Value.Equals("vsides", System.StringComparison.OrdinalIgnoreCase)) { if (attribute.Value != "vsides") attribute.Value = "vsides"; return; }

            // No match found.
            attribute.Remove();
        }

        ///<summary>Checks wether an attribute value complies with the declared type (XSD).</summary>
        private void CheckAttributeType_tgAttHeight(System.Xml.Linq.XAttribute attribute)
        {
        }

        ///<summary>Checks wether an attribute value complies with the as Enumeration declared type (XSD).</summary>
        ///<remarks>Automatically repairs issues with differing letter casing.</remarks>
        private void CheckAttributeType_tgAttKind(System.Xml.Linq.XAttribute attribute)
        {
            if (attribute.Value.Equals("Bidder", System.StringComparison.OrdinalIgnoreCase)) { if (attribute.Value != "Bidder") attribute.Value = "Bidder"; return; }
            if (attribute.Value.Equals("Owner", System.StringComparison.OrdinalIgnoreCase)) { if (attribute.Value != "Owner") attribute.Value = "Owner"; return; }

            // No match found.
            attribute.Remove();
        }

        ///<summary>Checks wether an attribute value complies with the as Enumeration declared type (XSD).</summary>
        ///<remarks>Automatically repairs issues with differing letter casing.</remarks>
        private void CheckAttributeType_tgAttOrg(System.Xml.Linq.XAttribute attribute)
        {
            if (attribute.Value.Equals("TAB", System.StringComparison.OrdinalIgnoreCase)) { if (attribute.Value != "TAB") attribute.Value = "TAB"; return; }

            // No match found.
            attribute.Remove();
        }

        ///<summary>Checks wether an attribute value complies with the declared type (XSD).</summary>
        private void CheckAttributeType_tgAttRowspan(System.Xml.Linq.XAttribute attribute)
        {
        }

        ///<summary>Checks wether an attribute value complies with the declared type (XSD).</summary>
        private void CheckAttributeType_tgAttStyle(System.Xml.Linq.XAttribute attribute)
        {
        }

        ///<summary>Checks wether an attribute value complies with the as Enumeration declared type (XSD).</summary>
        ///<remarks>Automatically repairs issues with differing letter casing.</remarks>
        private void CheckAttributeType_tgAttValign(System.Xml.Linq.XAttribute attribute)
        {
            if (attribute.Value.Equals("bottom", System.StringComparison.OrdinalIgnoreCase)) { if (attribute.Value != "bottom") attribute.Value = "bottom"; return; }
            if (attribute.Value.Equals("middle", System.StringComparison.OrdinalIgnoreCase)) { if (attribute.Value != "middle") attribute.Value = "middle"; return; }
            if (attribute.Value.Equals("top", System.StringComparison.OrdinalIgnoreCase)) { if (attribute.Value != "top") attribute.Value = "top"; return; }

            // No match found.
            attribute.Remove();
        }

        ///<summary>Checks wether an attribute value complies with the declared type (XSD).</summary>
        private void CheckAttributeType_tgAttWidth(System.Xml.Linq.XAttribute attribute)
        {
        }

        ///<summary>Checks wether an attribute value complies with the declared decimal type (XSD).</summary>
        ///<remarks>Removes thousands separators and drops values that are no numbers.</remarks>
        private void CheckAttributeType_tgDecimal(System.Xml.Linq.XAttribute attribute)
        {
            var value = attribute.Value?.Trim();
            value = System.Text.RegularExpressions.Regex.Replace(value, "\\.+", ".");
            value = System.Text.RegularExpressions.Regex.Replace(value, ",+", ",");
            var thousandsAndDecimal140 = "^(-?\\s*[0-9,]+[.]\\d*)$";
            var thousandsAndDecimal131 = "^(-?\\s*[0-9.]+[,]\\d*)$";
            var simpleNumberMatch = "^(\\s*-?\\s*[0-9.,]+\\s*)$";
            if (System.Text.RegularExpressions.Regex.IsMatch(value, thousandsAndDecimal140)) { attribute.Value = value.Replace(",", string.Empty); return; }
            if (System.Text.RegularExpressions.Regex.IsMatch(value, thousandsAndDecimal131)) { attribute.Value = value.Replace(".", string.Empty).Replace(",", "."); return; }
            if (string.IsNullOrWhiteSpace(value)) { attribute.Remove(); return; }
            if (!System.Text.RegularExpressions.Regex.IsMatch(value, simpleNumberMatch)) attribute.Remove();
        }

        ///<summary>Checks wether an attribute value complies with the declared decimal type (XSD).</summary>
        ///<remarks>Removes thousands separators and drops values that are no numbers.</remarks>
        private void CheckAttributeType_tgDecimal_5_2(System.Xml.Linq.XAttribute attribute)
        {
            var value = attribute.Value?.Trim();
            value = System.Text.RegularExpressions.Regex.Replace(value, "\\.+", ".");
            value = System.Text.RegularExpressions.Regex.Replace(value, ",+", ",");
            var thousandsAndDecimal140 = "^(-?\\s*[0-9,]+[.]\\d*)$";
            var thousandsAndDecimal131 = "^(-?\\s*[0-9.]+[,]\\d*)$";
            var simpleNumberMatch = "^(\\s*-?\\s*[0-9.,]+\\s*)$";
            if (System.Text.RegularExpressions.Regex.IsMatch(value, thousandsAndDecimal140)) { attribute.Value = value.Replace(",", string.Empty); return; }
            if (System.Text.RegularExpressions.Regex.IsMatch(value, thousandsAndDecimal131)) { attribute.Value = value.Replace(".", string.Empty).Replace(",", "."); return; }
            if (string.IsNullOrWhiteSpace(value)) { attribute.Remove(); return; }
            if (!System.Text.RegularExpressions.Regex.IsMatch(value, simpleNumberMatch)) attribute.Remove();
        }

        ///<summary>Checks wether an attribute value complies with the declared type (XSD).</summary>
        private void CheckAttributeType_tgGUID(System.Xml.Linq.XAttribute attribute)
        {
        }

        ///<summary>Checks wether an attribute value complies with the declared integer type (XSD).</summary>
        ///<remarks>Drops values that are no integers.</remarks>
        private void CheckAttributeType_tgInteger(System.Xml.Linq.XAttribute attribute)
        {
            var value = attribute.Value?.Trim();
            var simpleNumberMatch = "^(\\s*-?\\s*[0-9]+\\s*)$";
            if (string.IsNullOrWhiteSpace(value)) { attribute.Remove(); return; }
            if (!System.Text.RegularExpressions.Regex.IsMatch(value, simpleNumberMatch)) attribute.Remove();
        }

        ///<summary>Checks wether an attribute value complies with the declared type (XSD).</summary>
        private void CheckAttributeType_tgNormalizedString(System.Xml.Linq.XAttribute attribute)
        {
        }

        ///<summary>Checks wether an attribute value complies with the declared type (XSD).</summary>
        private void CheckAttributeType_tgPositiveInteger(System.Xml.Linq.XAttribute attribute)
        {
        }

        ///<summary>Checks wether an attribute value complies with the declared type (XSD).</summary>
        private void CheckAttributeType_tgQTakeoffRow(System.Xml.Linq.XAttribute attribute)
        {
        }

        ///<summary>Checks wether an attribute value complies with the declared type (XSD).</summary>
        private void CheckAttributeType_tgRNoIndex(System.Xml.Linq.XAttribute attribute)
        {
        }

        ///<summary>Checks wether an attribute value complies with the declared type (XSD).</summary>
        private void CheckAttributeType_tgRNoPart(System.Xml.Linq.XAttribute attribute)
        {
        }

        ///<summary>Checks wether an attribute value complies with the as Enumeration declared type (XSD).</summary>
        ///<remarks>Automatically repairs issues with differing letter casing.</remarks>
        private void CheckAttributeType_tgUpCompType(System.Xml.Linq.XAttribute attribute)
        {
            if (attribute.Value.Equals("Materials", System.StringComparison.OrdinalIgnoreCase)) { if (attribute.Value != "Materials") attribute.Value = "Materials"; return; }
            if (attribute.Value.Equals("Miscellaneous", System.StringComparison.OrdinalIgnoreCase)) { if (attribute.Value != "Miscellaneous") attribute.Value = "Miscellaneous"; return; }
            if (attribute.Value.Equals("Plant", System.StringComparison.OrdinalIgnoreCase)) { if (attribute.Value != "Plant") attribute.Value = "Plant"; return; }
            if (attribute.Value.Equals("Unknown", System.StringComparison.OrdinalIgnoreCase)) { if (attribute.Value != "Unknown") attribute.Value = "Unknown"; return; }
            if (attribute.Value.Equals("Wages", System.StringComparison.OrdinalIgnoreCase)) { if (attribute.Value != "Wages") attribute.Value = "Wages"; return; }

            // No match found.
            attribute.Remove();
        }

        ///<summary>Checks wether an attribute value complies with the as Enumeration declared type (XSD).</summary>
        ///<remarks>Automatically repairs issues with differing letter casing.</remarks>
        private void CheckAttributeType_tgYes(System.Xml.Linq.XAttribute attribute)
        {
            if (attribute.Value.Equals("Yes", System.StringComparison.OrdinalIgnoreCase)) { if (attribute.Value != "Yes") attribute.Value = "Yes"; return; }

            // No match found.
            attribute.Remove();
        }

        ///<summary>Checks wether an attribute value complies with the as ID declared type (XSD).</summary>
        private void CheckAttributeType_xs_ID(System.Xml.Linq.XAttribute attribute)
        {
        }

        ///<summary>Checks wether an attribute value complies with the as IDREF declared type (XSD).</summary>
        private void CheckAttributeType_xs_IDREF(System.Xml.Linq.XAttribute attribute)
        {
        }

    }
}
