using System.Xml.Serialization;

#pragma warning disable 1591

namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    public enum tgECMethod {
        
        [System.Xml.Serialization.XmlEnumAttribute("cost by area method")]
        costbyareamethod,
        
        [System.Xml.Serialization.XmlEnumAttribute("cost by object comparison")]
        costbyobjectcomparison,
        
        [System.Xml.Serialization.XmlEnumAttribute("cost by elements")]
        costbyelements,
        
        other,
    }
}
