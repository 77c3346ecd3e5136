using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Dravitia.ProductData.GLDF.Schemas
{
    [GeneratedCode("Xsd2Code", "4.4.0.7")]
    [XmlType(AnonymousType = true)]
    public enum DescriptiveAttributesEmergencyDedicatedEmergencyLightingType
    {
        [XmlEnum("Exit Light")]
        ExitLight,
        [XmlEnum("Guide Light")]
        GuideLight,
        [XmlEnum("Evacuation Light")]
        EvacuationLight,
        [XmlEnum("Reference Light")]
        ReferenceLight,
        [XmlEnum("For Signage")]
        ForSignage,
        [XmlEnum("For Lighting")]
        ForLighting,
    }
}
