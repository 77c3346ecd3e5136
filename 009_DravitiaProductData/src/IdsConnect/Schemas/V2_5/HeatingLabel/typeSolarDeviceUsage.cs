namespace Dravitia.ProductData.IdsConnect.Schemas.V2_5.HeatingLabel {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.itek.de/Shop-Anbindung/Heatinglabel/")]
    public enum typeSolarDeviceUsage {
        
        /// <remarks/>
        both,
        
        /// <remarks/>
        water,
        
        /// <remarks/>
        heating,
    }
}
