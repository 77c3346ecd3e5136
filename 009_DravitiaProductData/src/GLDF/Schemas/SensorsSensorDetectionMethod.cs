namespace Dravitia.ProductData.GLDF.Schemas {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum SensorsSensorDetectionMethod {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Passive Infrared")]
        PassiveInfrared,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("High Frequency")]
        HighFrequency,
        
        /// <remarks/>
        Microwave,
        
        /// <remarks/>
        Ultrasonic,
        
        /// <remarks/>
        Camera,
        
        /// <remarks/>
        Other,
    }
}
