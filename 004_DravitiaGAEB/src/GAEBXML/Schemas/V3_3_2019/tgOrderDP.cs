using System.Xml.Serialization;

#pragma warning disable 1591

namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum tgOrderDP {
        
        [System.Xml.Serialization.XmlEnumAttribute("93")]
        Item93,
        
        [System.Xml.Serialization.XmlEnumAttribute("94")]
        Item94,
        
        [System.Xml.Serialization.XmlEnumAttribute("96")]
        Item96,
        
        [System.Xml.Serialization.XmlEnumAttribute("97")]
        Item97,
        
        [System.Xml.Serialization.XmlEnumAttribute("98")]
        Item98,
        
        [System.Xml.Serialization.XmlEnumAttribute("99")]
        Item99,
    }
}
