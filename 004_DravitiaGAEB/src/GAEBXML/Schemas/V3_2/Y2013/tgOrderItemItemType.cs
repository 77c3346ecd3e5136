namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum tgOrderItemItemType {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("jumbo-main")]
        jumbomain,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("jumbo-sub")]
        jumbosub,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("articel-main")]
        articelmain,

        /// <remarks/>
        lump,
    }
}
