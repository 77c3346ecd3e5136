namespace Dravitia.ProductData.IdsConnect.Schemas.V2_5.ShoppingBasket {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.itek.de/Shop-Anbindung/Warenkorb/")]
    public enum CodelisteRohstoffe {
        
        /// <remarks/>
        AL,
        
        /// <remarks/>
        PB,
        
        /// <remarks/>
        CR,
        
        /// <remarks/>
        AU,
        
        /// <remarks/>
        CD,
        
        /// <remarks/>
        CU,
        
        /// <remarks/>
        MG,
        
        /// <remarks/>
        NI,
        
        /// <remarks/>
        PL,
        
        /// <remarks/>
        AG,
        
        /// <remarks/>
        W,
        
        /// <remarks/>
        ZN,
        
        /// <remarks/>
        SN,
    }
}
