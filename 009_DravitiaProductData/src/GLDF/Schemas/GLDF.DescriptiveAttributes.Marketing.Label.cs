using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Dravitia.ProductData.GLDF.Schemas
{
    [GeneratedCode("Xsd2Code", "4.4.0.7")]
    [XmlType(AnonymousType = true)]
    public enum DescriptiveAttributesMarketingLabel
    {
        CE,
        GS,
        ENEC,
        CCC,
        VDE,
        EAC,
        D,
        M,
        MM,
        F,
        FF,
        UL,
        Handwarm,
        [XmlEnum("IFS Food")]
        IFSFood,
    }
}
