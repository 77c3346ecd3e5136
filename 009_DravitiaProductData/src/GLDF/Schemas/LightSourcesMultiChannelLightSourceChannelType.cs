namespace Dravitia.ProductData.GLDF.Schemas {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum LightSourcesMultiChannelLightSourceChannelType {
        
        /// <remarks/>
        Red,
        
        /// <remarks/>
        Green,
        
        /// <remarks/>
        Blue,
        
        /// <remarks/>
        Amber,
        
        /// <remarks/>
        White,
        
        /// <remarks/>
        CoolWhite,
        
        /// <remarks/>
        WarmWhite,
        
        /// <remarks/>
        DaylightWhite,
        
        /// <remarks/>
        NaturalWhite,
        
        /// <remarks/>
        NeutralWhite,
    }
}
