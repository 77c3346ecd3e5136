namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public enum tgAccepted {
        
        /// <remarks/>
        AltAccept,
        
        /// <remarks/>
        BasReject,
        
        /// <remarks/>
        Accepted = AltAccept,
        
        /// <remarks/>
        NotAccepted = BasReject,
    }
}
