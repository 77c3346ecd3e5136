namespace Dravitia.ProductData.GLDF.Schemas {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum ProductMetaDataLuminaireMaintenanceCie97LuminaireType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Bare Batten")]
        BareBatten,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Open Top Housing (Natural Ventilated)")]
        OpenTopHousingNaturalVentilated,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Closed Top Housing (Unventilated)")]
        ClosedTopHousingUnventilated,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Enclosed IP2X")]
        EnclosedIP2X,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dust Proof IP5X")]
        DustProofIP5X,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Enclosed Indirect (Uplight)")]
        EnclosedIndirectUplight,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Airhandling, Forced Ventilated")]
        AirhandlingForcedVentilated,
    }
}
