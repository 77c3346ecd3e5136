namespace Dravitia.ProductData.IdsConnect.Schemas.V2_5.HeatingLabel {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.itek.de/Shop-Anbindung/Heatinglabel/")]
    public enum typePackageType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("heating-boiler")]
        heatingboiler,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("heating-cogeneration")]
        heatingcogeneration,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("heating-heatpump")]
        heatingheatpump,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("heating-lowtemp-heatpump")]
        heatinglowtempheatpump,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("heating-solidfuel-boiler")]
        heatingsolidfuelboiler,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("heating-solidfuel-cogeneration")]
        heatingsolidfuelcogeneration,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("combination-boiler")]
        combinationboiler,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("combination-heatpump")]
        combinationheatpump,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("combination-solidfuel-boiler")]
        combinationsolidfuelboiler,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("combination-solidfuel-cogeneration")]
        combinationsolidfuelcogeneration,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("warmwater-conventional")]
        warmwaterconventional,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("warmwater-heatpump")]
        warmwaterheatpump,
    }
}
