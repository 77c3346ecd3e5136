namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum tgOrderDP {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("93")]
        Item93,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("94")]
        Item94,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("96")]
        Item96,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("97")]
        Item97,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("98")]
        Item98,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("99")]
        Item99,
    }
}
