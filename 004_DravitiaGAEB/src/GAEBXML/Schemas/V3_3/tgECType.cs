namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public enum tgECType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cost estimate")]
        costestimate,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cost determination")]
        costdetermination,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cost planning")]
        costplanning,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cost estimation")]
        costestimation,
        
        /// <remarks/>
        other,
    }
}
