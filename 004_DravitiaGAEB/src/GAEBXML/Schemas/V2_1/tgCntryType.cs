namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public enum tgCntryType {

        EEA,

        Other,

        // Names the 2.0 uplift uses for the values above, in their order.
        EG_BA = EEA,

        INT_BA = Other,
    }
}
