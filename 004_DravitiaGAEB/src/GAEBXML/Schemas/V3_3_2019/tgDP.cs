using System.Xml.Serialization;

#pragma warning disable 1591

namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    public enum tgDP {
        
        [System.Xml.Serialization.XmlEnumAttribute("31")]
        Item31,
        
        [System.Xml.Serialization.XmlEnumAttribute("50.1")]
        Item501,
        
        [System.Xml.Serialization.XmlEnumAttribute("50.2")]
        Item502,
        
        [System.Xml.Serialization.XmlEnumAttribute("51.1")]
        Item511,
        
        [System.Xml.Serialization.XmlEnumAttribute("51.2")]
        Item512,
        
        [System.Xml.Serialization.XmlEnumAttribute("52")]
        Item52,
        
        [System.Xml.Serialization.XmlEnumAttribute("80")]
        Item80,
        
        [System.Xml.Serialization.XmlEnumAttribute("81")]
        Item81,
        
        [System.Xml.Serialization.XmlEnumAttribute("82")]
        Item82,
        
        [System.Xml.Serialization.XmlEnumAttribute("83")]
        Item83,
        
        [System.Xml.Serialization.XmlEnumAttribute("83Z")]
        Item83Z,
        
        [System.Xml.Serialization.XmlEnumAttribute("84")]
        Item84,
        
        [System.Xml.Serialization.XmlEnumAttribute("84Z")]
        Item84Z,
        
        [System.Xml.Serialization.XmlEnumAttribute("85")]
        Item85,
        
        [System.Xml.Serialization.XmlEnumAttribute("86")]
        Item86,
        
        [System.Xml.Serialization.XmlEnumAttribute("86ZR")]
        Item86ZR,
        
        [System.Xml.Serialization.XmlEnumAttribute("86ZE")]
        Item86ZE,
        
        [System.Xml.Serialization.XmlEnumAttribute("87")]
        Item87,
        
        [System.Xml.Serialization.XmlEnumAttribute("89")]
        Item89,
        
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

        // Names the converter uses for the codes above, by their position, and by their code.
        Item6 = Item80,
        Item7 = Item81,
        Item8 = Item82,
        Item9 = Item83,
        Item11 = Item84,
        Item13 = Item85,
        Item14 = Item86,
        Item17 = Item87,
        Item19 = Item93,
        Item20 = Item94,
        Item21 = Item96,
        Item22 = Item97,
        Item23 = Item98,
        X83 = Item83,
        X84 = Item84,
        X86 = Item86,
    }
}
