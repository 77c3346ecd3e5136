namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public enum tgCOStatus {
        
        /// <remarks/>
        Recog,
        
        /// <remarks/>
        Filed,
        
        /// <remarks/>
        Offered,
        
        /// <remarks/>
        Withdrawn,
        
        /// <remarks/>
        Rejected,
        
        /// <remarks/>
        ObjToRecj,
        
        /// <remarks/>
        FormAckn,
        
        /// <remarks/>
        Approved,
    }
}
