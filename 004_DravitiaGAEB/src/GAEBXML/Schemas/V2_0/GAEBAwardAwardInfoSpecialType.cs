namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public enum GAEBAwardAwardInfoSpecialType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Maint")]
        Maintenance,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MastAgree")]
        MasterAgreement,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MastMaintAgree")]
        MasterMaintenanceAgreement,
    }
}
