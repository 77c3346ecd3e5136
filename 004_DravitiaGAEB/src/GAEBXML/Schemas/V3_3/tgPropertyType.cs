using System.Xml.Serialization;

#pragma warning disable 1591

namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum tgPropertyType {
        
        [System.Xml.Serialization.XmlEnumAttribute("manual value")]
        manualvalue,
        
        [System.Xml.Serialization.XmlEnumAttribute("cad value")]
        cadvalue,
    }
}
