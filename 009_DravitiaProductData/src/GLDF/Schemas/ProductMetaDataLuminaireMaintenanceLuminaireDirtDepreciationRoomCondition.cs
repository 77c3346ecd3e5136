namespace Dravitia.ProductData.GLDF.Schemas {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum ProductMetaDataLuminaireMaintenanceLuminaireDirtDepreciationRoomCondition {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Very Clean")]
        VeryClean,
        
        /// <remarks/>
        Clean,
        
        /// <remarks/>
        Moderate,
        
        /// <remarks/>
        Dirty,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Very Dirty")]
        VeryDirty,
    }
}
