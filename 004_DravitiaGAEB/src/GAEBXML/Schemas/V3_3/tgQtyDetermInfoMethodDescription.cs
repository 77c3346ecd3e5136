using System.Xml.Serialization;

#pragma warning disable 1591

namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum tgQtyDetermInfoMethodDescription {
        
        [System.Xml.Serialization.XmlEnumAttribute("REB23003-1979")]
        REB230031979,
        
        [System.Xml.Serialization.XmlEnumAttribute("REB23003-2009")]
        REB230032009,
    }
}
