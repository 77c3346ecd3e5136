namespace Dravitia.ProductData.IdsConnect.Schemas.V2_5.HeatingLabel {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.itek.de/Shop-Anbindung/Heatinglabel/")]
    public enum typeProducttype {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RHG-HK")]
        RHGHK,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RHG-KWK")]
        RHGKWK,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RHG-WP")]
        RHGWP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("N-WP")]
        NWP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("KHG-HK")]
        KHGHK,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("KHG-WP")]
        KHGWP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("K-WWB")]
        KWWB,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("S-WWB")]
        SWWB,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("WWB-WP")]
        WWBWP,
        
        /// <remarks/>
        WWS,
        
        /// <remarks/>
        TR,
        
        /// <remarks/>
        SR,
        
        /// <remarks/>
        TSR,
        
        /// <remarks/>
        SE,
        
        /// <remarks/>
        KO,
        
        /// <remarks/>
        PSO,
        
        /// <remarks/>
        SOLG,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("VBA-RHG-TR-S")]
        VBARHGTRS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("VBA-KHG-TR-S")]
        VBAKHGTRS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("VBA-WWB-S")]
        VBAWWBS,
        
        /// <remarks/>
        WRL,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FBS-HK")]
        FBSHK,
    }
}
