using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Dravitia.ProductData.GLDF.Schemas
{
    [GeneratedCode("Xsd2Code", "4.4.0.7")]
    [XmlType(AnonymousType = true)]
    public enum ControlGearsControlGearInterface
    {
        [XmlEnum("DALI Broadcast")]
        DALIBroadcast,
        [XmlEnum("DALI Addressable")]
        DALIAddressable,
        KNX,
        [XmlEnum("0-10V")]
        Item010V,
        [XmlEnum("1-10V")]
        Item110V,
        [XmlEnum("230V")]
        Item230V,
        RF,
        WiFi,
        Bluetooth,
        [XmlEnum("Inter-Connection")]
        InterConnection,
        DMX,
        [XmlEnum("DMX/RDM")]
        DMXRDM,
    }
}
