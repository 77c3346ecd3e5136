namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public enum GAEBAwardAwardInfoCat {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OpenProc")]
        Openprocedure,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ClosedProc")]
        Restrictedprocedure,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NegProc")]
        Negotiatedprocedure,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OpenCall")]
        Opencall,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SelectCall")]
        Selectivecall,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NegCont")]
        Negotiatedcontract,
    }
}
