using System.Xml.Linq;

namespace Dravitia.GAEB.GAEBXML.Reader.RepairTool.V3_3
{
    /// <summary>
    /// Schema corrector for GAEB XML 3.3 (2021-05): corrects the casing of element names and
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
            ModelSchemaCorrector.CorrectElement(_document.Root, typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgGAEB));
            return _document;
        }
    }
}
