namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum tgOrderItemItemChara {
        /// <remarks/>
        normal,

        /// <remarks/>
        alternate,

        /// <remarks/>
        provis,
    }
}
