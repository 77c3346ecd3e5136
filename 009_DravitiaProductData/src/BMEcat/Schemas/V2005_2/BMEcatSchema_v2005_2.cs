namespace Dravitia.ProductData.BMEcat.Schemas.V2005_2 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum typeBMEcat_version {
        
        [System.Xml.Serialization.XmlEnumAttribute("1.2")]
        Item12,
        
        [System.Xml.Serialization.XmlEnumAttribute("2005")]
        Item2005,
        
        [System.Xml.Serialization.XmlEnumAttribute("2005.1")]
        Item20051,
        
        [System.Xml.Serialization.XmlEnumAttribute("2005.2")]
        Item20052,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum typeCLASSIFICATION_GROUP_IDType {
        flat,
        hierarchy,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum typeIPP_occurence {
        optional,
        mandatory,
    }
}
