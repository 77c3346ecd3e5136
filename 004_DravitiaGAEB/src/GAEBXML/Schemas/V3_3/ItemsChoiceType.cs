namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemsChoiceType {
        /// <remarks/>
        Image,
        
        /// <remarks/>
        br,
        
        /// <remarks/>
        div,
        
        /// <remarks/>
        ol,
        
        /// <remarks/>
        p,
        
        /// <remarks/>
        page,
        
        /// <remarks/>
        span,
        
        /// <remarks/>
        table,
        
        /// <remarks/>
        ul,
    }
}
