using System.Xml.Linq;

namespace Dravitia.GAEB.GAEBXML.Reader.RepairTool.V3_1_2009
{
    /// <summary>
    /// Schema corrector for GAEB XML 3.1 (2009-12), also used for 3.0: corrects the casing of element names and
    /// enumeration values, decimals and dates against the version's schema model.
    /// </summary>
    public class SchemaCorrector
    {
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
            ModelSchemaCorrector.CorrectElement(_document.Root, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgGAEB));
            return _document;
        }
    }
}
