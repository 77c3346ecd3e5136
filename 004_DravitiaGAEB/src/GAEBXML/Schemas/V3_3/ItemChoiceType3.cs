namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemChoiceType3 {
        /// <remarks/>
        PredQty,
        
        /// <remarks/>
        Qty,
    }
}
