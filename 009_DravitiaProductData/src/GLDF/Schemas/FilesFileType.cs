namespace Dravitia.ProductData.GLDF.Schemas {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum FilesFileType {
        
        /// <remarks/>
        localFileName,
        
        /// <remarks/>
        url,
    }
}
