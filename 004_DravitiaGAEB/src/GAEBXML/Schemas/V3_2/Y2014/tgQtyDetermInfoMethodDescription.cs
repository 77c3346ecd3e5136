namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum tgQtyDetermInfoMethodDescription {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REB23003-1979")]
        REB230031979,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REB23003-2009")]
        REB230032009,
    }
}
