namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum tgMetalResourcesResource {
        
        /// <remarks/>
        AL,
        
        /// <remarks/>
        PB,
        
        /// <remarks/>
        CR,
        
        /// <remarks/>
        AU,
        
        /// <remarks/>
        CD,
        
        /// <remarks/>
        CU,
        
        /// <remarks/>
        MG,
        
        /// <remarks/>
        NI,
        
        /// <remarks/>
        PL,
        
        /// <remarks/>
        AG,
        
        /// <remarks/>
        W,
        
        /// <remarks/>
        ZN,
        
        /// <remarks/>
        SN,
        
        /// <remarks/>
        CUZN,
    }
}
