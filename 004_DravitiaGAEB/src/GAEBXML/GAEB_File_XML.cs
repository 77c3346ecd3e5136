using System.Xml.Linq;
using System.Xml.Serialization;

namespace Dravitia.GAEB.GAEBXML
{
    /// <summary>
    /// Base model for GAEB XML files that keeps the source document next to the model.
    /// </summary>
    public abstract class GAEB_File_XML : GAEB_File
    {
        /// <summary>
        /// The XML source from which the GAEB model was created
        /// </summary>
        [XmlIgnore]
        public XDocument OriginalXml { get; internal set; }
    }
}
