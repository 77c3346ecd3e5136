using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Dravitia.ProductData.GLDF.Schemas
{
    [GeneratedCode("Xsd2Code", "4.4.0.7")]
    [XmlType(AnonymousType = true)]
    public enum DescriptiveAttributesElectricalIngressProtectionIPCode
    {
        IP20,
        IP21,
        IP22,
        IP23,
        IP24,
        IP25,
        IP26,
        IP27,
        IP28,
        IP30,
        IP31,
        IP32,
        IP33,
        IP34,
        IP35,
        IP36,
        IP37,
        IP38,
        IP40,
        IP41,
        IP42,
        IP43,
        IP44,
        IP45,
        IP46,
        IP47,
        IP48,
        IP50,
        IP51,
        IP52,
        IP53,
        IP54,
        IP55,
        IP56,
        IP57,
        IP58,
        IP60,
        IP61,
        IP62,
        IP63,
        IP64,
        IP65,
        IP66,
        IP67,
        IP68,
        IP69,
        IP69K,
    }
}
