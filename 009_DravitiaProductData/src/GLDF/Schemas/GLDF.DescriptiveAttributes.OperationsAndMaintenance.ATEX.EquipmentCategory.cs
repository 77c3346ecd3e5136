using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Dravitia.ProductData.GLDF.Schemas
{
    [GeneratedCode("Xsd2Code", "4.4.0.7")]
    [XmlType(AnonymousType = true)]
    public enum DescriptiveAttributesOperationsAndMaintenanceATEXEquipmentCategory
    {
        M1,
        M2,
        [XmlEnum("1G")]
        Item1G,
        [XmlEnum("2G")]
        Item2G,
        [XmlEnum("3G")]
        Item3G,
        [XmlEnum("1D")]
        Item1D,
        [XmlEnum("2D")]
        Item2D,
        [XmlEnum("3D")]
        Item3D,
    }
}
