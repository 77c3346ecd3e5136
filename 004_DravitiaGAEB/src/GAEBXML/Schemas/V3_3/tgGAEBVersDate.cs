namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public enum tgGAEBVersDate {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2021-05")]
        Item202105,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2023-01")]
        Item202301,
    }
}
