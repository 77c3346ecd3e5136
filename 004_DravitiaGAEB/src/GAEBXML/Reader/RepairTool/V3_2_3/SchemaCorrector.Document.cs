/*
 * Repairs a GAEB XML 3.2 document in place, using the V3_2_3 schema model. CorrectDocument passes
 * three things to ModelSchemaCorrector.CorrectElement: the root, the tgGAEB model type, and
 * CheckAttribute as a callback. CheckAttribute sends each attribute it is given to a type checker,
 * chosen by the attribute's local name.
 */
using System.Xml.Linq;

namespace Dravitia.GAEB.GAEBXML.Reader.RepairTool.V3_2_3
{
    /// <summary>
    /// Schema corrector for GAEB XML 3.2 (2012-01): corrects the casing of element names and
    /// enumeration values, decimals and dates against the version's schema model, then runs the
    /// version's attribute checkers on the attributes they are declared for.
    /// </summary>
    public partial class SchemaCorrector
    {
        /// <summary>
        /// Corrected in place; CorrectDocument returns this same instance, not a copy.
        /// </summary>
        private readonly XDocument _document;

        public SchemaCorrector(XDocument document)
        {
            _document = document;
        }

        /// <summary>
        /// Corrects the document in place and returns it.
        /// </summary>
        public XDocument CorrectDocument()
        {
            // The tgGAEB type from the V3_2_3 schema namespace selects the model the whole tree is
            // checked against.
            ModelSchemaCorrector.CorrectElement(_document.Root, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgGAEB), null, CheckAttribute);
            return _document;
        }

        private void CheckAttribute(XAttribute attribute)
        {
            // Matching uses the local name and ignores the namespace, but it is case-sensitive, so
            // an attribute named "Frame" reaches no checker. Names not listed are left untouched.
            switch (attribute.Name.LocalName)
            {
                case "frame": CheckAttributeType_tgAttFrame(attribute); break;
                case "height": CheckAttributeType_tgAttHeight(attribute); break;
                case "Kind": CheckAttributeType_tgAttKind(attribute); break;
                case "org": CheckAttributeType_tgAttOrg(attribute); break;
                // colspan and rowspan fall through to one shared checker.
                case "colspan":
                case "rowspan": CheckAttributeType_tgAttRowspan(attribute); break;
                case "style": CheckAttributeType_tgAttStyle(attribute); break;
                case "valign": CheckAttributeType_tgAttValign(attribute); break;
                case "width": CheckAttributeType_tgAttWidth(attribute); break;
                case "border": CheckAttributeType_tgInteger(attribute); break;
                case "start": CheckAttributeType_tgPositiveInteger(attribute); break;
                case "class": CheckAttributeType_tgNormalizedString(attribute); break;
                case "GUID": CheckAttributeType_tgGUID(attribute); break;
                case "ID": CheckAttributeType_xs_ID(attribute); break;
                case "IDRef": CheckAttributeType_xs_IDREF(attribute); break;
                case "RNoPart": CheckAttributeType_tgRNoPart(attribute); break;
                case "RNoIndex": CheckAttributeType_tgRNoIndex(attribute); break;
                case "Row": CheckAttributeType_tgQTakeoffRow(attribute); break;
                case "Type":
                    // Type is checked only under elements whose local name begins with LblUPComp.
                    // With any other parent, or a null Parent, the comparison with true fails and
                    // the value stays as it is.
                    if (attribute.Parent?.Name.LocalName.StartsWith("LblUPComp") == true)
                    {
                        CheckAttributeType_tgUpCompType(attribute);
                    }
                    break;
            }
        }
    }
}
