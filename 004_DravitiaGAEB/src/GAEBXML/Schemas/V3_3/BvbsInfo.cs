/*
 * Maps elements in the "BVBS" XML namespace for XmlSerializer: one class pairs an info ID with a
 * code, the other gives an ID a name and description.
 */
using System.Xml.Serialization;

namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3;

public class BvbsInfoAssign
{
    /// <summary>
    /// XmlSerializer leaves out null string properties when writing.
    /// </summary>
    [XmlElement(ElementName = "InfoID", Namespace = "BVBS")]
    public string Id { get; set; }

    [XmlElement(ElementName = "InfoCode", Namespace = "BVBS")]
    public string Code { get; set; }
}

public class BvbsInfo
{
    [XmlElement(ElementName = "InfoID", Namespace = "BVBS")]
    public string Id { get; set; }

    [XmlElement(ElementName = "InfoName", Namespace = "BVBS")]
    public string Name { get; set; }

    [XmlElement(ElementName = "InfoDescr", Namespace = "BVBS")]
    public string Description { get; set; }
}
