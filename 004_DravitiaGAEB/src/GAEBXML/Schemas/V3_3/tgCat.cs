namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public enum tgCat {
        
        /// <remarks/>
        OpenProc,
        
        /// <remarks/>
        ClosedProc,
        
        /// <remarks/>
        NegProc,
        
        /// <remarks/>
        OpenCall,
        
        /// <remarks/>
        SelectCall,
        
        /// <remarks/>
        NegCont,
        
        /// <remarks/>
        IntNATO,
        
        /// <remarks/>
        SelectCallPostOpen,
        
        /// <remarks/>
        NegProcOpen,
        
        /// <remarks/>
        CompetDialog,
        
        /// <remarks/>
        InnovationPartnership,
    }
}
