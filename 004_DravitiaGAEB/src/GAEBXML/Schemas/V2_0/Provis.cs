namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public enum Provis {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("WithoutTotal")]
        Withoutitemtotal,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("WithTotal")]
        Withitemtotal,
    }
}
