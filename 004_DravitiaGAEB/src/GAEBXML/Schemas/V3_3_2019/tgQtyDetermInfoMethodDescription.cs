namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum tgQtyDetermInfoMethodDescription {

        [System.Xml.Serialization.XmlEnumAttribute("REB23003-1979")]
        REB230031979,

        [System.Xml.Serialization.XmlEnumAttribute("REB23003-2009")]
        REB230032009,
    }
}
