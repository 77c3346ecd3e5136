/*
 * Pairs an InfoID with an InfoCode, both read and written as elements in the XML namespace BVBS.
 */
using System.Xml.Serialization;
namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019
{
    public class BvbsInfoAssign
    {
        [XmlElement(ElementName = "InfoID", Namespace = "BVBS")]
        public string Id { get; set; }

        [XmlElement(ElementName = "InfoCode", Namespace = "BVBS")]
        public string Code { get; set; }
    }
}
