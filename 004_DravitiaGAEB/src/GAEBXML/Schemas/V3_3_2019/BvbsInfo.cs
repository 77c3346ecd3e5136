/*
 * Maps the InfoID, InfoName and InfoDescr elements in the XML namespace literally named BVBS onto
 * string properties; elements with these names in any other namespace are not bound.
 */
using System.Xml.Serialization;
namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019
{
    public class BvbsInfo
    {
        [XmlElement(ElementName = "InfoID", Namespace = "BVBS")]
        public string Id { get; set; }

        [XmlElement(ElementName = "InfoName", Namespace = "BVBS")]
        public string Name { get; set; }

        [XmlElement(ElementName = "InfoDescr", Namespace = "BVBS")]
        public string Description { get; set; }
    }
}
