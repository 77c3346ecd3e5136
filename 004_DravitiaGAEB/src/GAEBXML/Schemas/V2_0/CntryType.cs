namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public enum CntryType {
        
        /// <remarks/>
        Item0,
        
        /// <remarks/>
        EG_BA,
        
        /// <remarks/>
        INT_BA,
    }
}
