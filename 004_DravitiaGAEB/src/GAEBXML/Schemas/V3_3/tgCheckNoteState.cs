namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public enum tgCheckNoteState {
        /// <remarks/>
        approved,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("partially approved")]
        partiallyapproved,
        
        /// <remarks/>
        unapproved,
    }
}
