using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Dravitia.ProductData.GLDF.Schemas
{
    [GeneratedCode("Xsd2Code", "4.4.0.7")]
    [XmlType(AnonymousType = true)]
    public enum DescriptiveAttributesMechanicalIKRating
    {
        IK00,
        IK01,
        IK02,
        IK03,
        IK04,
        IK05,
        IK06,
        IK07,
        IK08,
        IK09,
        IK10,
        [XmlEnum("IK10+")]
        IK101,
    }
}
