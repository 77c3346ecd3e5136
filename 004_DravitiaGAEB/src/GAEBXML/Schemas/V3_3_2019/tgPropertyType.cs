namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum tgPropertyType {

        [System.Xml.Serialization.XmlEnumAttribute("manual value")]
        manualvalue,

        [System.Xml.Serialization.XmlEnumAttribute("cad value")]
        cadvalue,
    }
}
