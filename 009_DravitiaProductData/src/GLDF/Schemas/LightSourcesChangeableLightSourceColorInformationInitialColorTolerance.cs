namespace Dravitia.ProductData.GLDF.Schemas {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum LightSourcesChangeableLightSourceColorInformationInitialColorTolerance {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1 SDCM")]
        Item1SDCM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2 SDCM")]
        Item2SDCM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3 SDCM")]
        Item3SDCM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4 SDCM")]
        Item4SDCM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5 SDCM")]
        Item5SDCM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6 SDCM")]
        Item6SDCM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7 SDCM")]
        Item7SDCM,
    }
}
