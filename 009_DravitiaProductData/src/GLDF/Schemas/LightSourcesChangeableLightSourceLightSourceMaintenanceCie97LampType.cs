namespace Dravitia.ProductData.GLDF.Schemas {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum LightSourcesChangeableLightSourceLightSourceMaintenanceCie97LampType {
        
        /// <remarks/>
        Incandescent,
        
        /// <remarks/>
        Halogen,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Flourescent Triphosphor")]
        FlourescentTriphosphor,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Flourescent Halophosphate")]
        FlourescentHalophosphate,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Compact Fluorescent")]
        CompactFluorescent,
        
        /// <remarks/>
        Mercury,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Metal Halide (250/400W)")]
        MetalHalide250400W,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Ceramic Metal Halide (50/150W)")]
        CeramicMetalHalide50150W,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("High Pressure Sodium (250/400W)")]
        HighPressureSodium250400W,
    }
}
