namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public enum tgECMethod {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cost by area method")]
        costbyareamethod,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cost by object comparison")]
        costbyobjectcomparison,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cost by elements")]
        costbyelements,
        
        /// <remarks/>
        other,
    }
}
