using System.Xml.Serialization;

#pragma warning disable 1591

namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum tgOrderItemDeliveryChara {
        
        [System.Xml.Serialization.XmlEnumAttribute("no supply")]
        nosupply,
        
        addition,
        
        change,
        
        alternate,
        
        [System.Xml.Serialization.XmlEnumAttribute("delivered partly, more follows")]
        deliveredpartlymorefollows,
        
        [System.Xml.Serialization.XmlEnumAttribute("delivered partly, more not applicable")]
        deliveredpartlymorenotapplicable,
    }
}
