using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Dravitia.ProductData.GLDF.Schemas
{
    [GeneratedCode("Xsd2Code", "4.4.0.7")]
    [XmlType(AnonymousType = true)]
    public enum DescriptiveAttributesMechanicalArea
    {
        [XmlEnum("Cleanroom suitable")]
        Cleanroomsuitable,
        [XmlEnum("Ball-impact proof")]
        Ballimpactproof,
        [XmlEnum("Drive/Roll-over proof")]
        DriveRolloverproof,
    }
}
