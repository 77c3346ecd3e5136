namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum tgStLNoType {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("STLB-BauZ")]
        STLBBauZ,

        /// <remarks/>
        StLB,

        /// <remarks/>
        StLK,
    }
}
