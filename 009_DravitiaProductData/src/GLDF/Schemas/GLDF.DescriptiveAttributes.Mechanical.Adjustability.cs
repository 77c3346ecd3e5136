using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Dravitia.ProductData.GLDF.Schemas
{
    [GeneratedCode("Xsd2Code", "4.4.0.7")]
    [XmlType(AnonymousType = true)]
    public enum DescriptiveAttributesMechanicalAdjustability
    {
        Fixed,
        Orientation,
        Turn,
        Tilt,
        Cardanic,
        [XmlEnum("Height adjustable")]
        Heightadjustable,
        [XmlEnum("User defined")]
        Userdefined,
    }
}
