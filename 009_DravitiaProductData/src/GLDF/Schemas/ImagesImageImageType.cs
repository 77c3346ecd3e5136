namespace Dravitia.ProductData.GLDF.Schemas {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum ImagesImageImageType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Product Picture")]
        ProductPicture,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Application Picture")]
        ApplicationPicture,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Technical Sketch")]
        TechnicalSketch,
        
        /// <remarks/>
        Other,
    }
}
