using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Dravitia.ProductData.GLDF.Schemas
{
    [GeneratedCode("Xsd2Code", "4.4.0.7")]
    [XmlType(AnonymousType = true)]
    public enum DescriptiveAttributesOperationsAndMaintenanceATEXTemperatureClass
    {
        T1,
        T2,
        T2A,
        T2B,
        T2C,
        T2D,
        T3,
        T3A,
        T3B,
        T3C,
        T4,
        T4A,
        T5,
        T6,
    }
}
