namespace Dravitia.GAEB.GAEBXML.Schemas.V3_0
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/30Beta")]
    public enum tgGAEBInfoVersDate {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2004-07")]
        Item200407,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2004-08")]
        Item200408,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2007-06")]
        Item200706,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2009-12")]
        Item200912,
    }
}
