using System.Xml.Serialization;

#pragma warning disable 1591

namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    public enum tgSpecialType {
        
        Maint,
        
        MastAgree,
        
        MastMaintAgree,
    }
}
