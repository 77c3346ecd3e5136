namespace Dravitia.ProductData.GLDF.Schemas {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum SensorsSensorDetectorType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Motion Detector")]
        MotionDetector,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Presence Detector")]
        PresenceDetector,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Daylight Detector")]
        DaylightDetector,
        
        /// <remarks/>
        Other,
    }
}
