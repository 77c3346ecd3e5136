namespace Dravitia.ProductData.IdsConnect.Schemas.V2_5.ShoppingBasket {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.itek.de/Shop-Anbindung/Warenkorb/")]
    public enum CodelisteMengeneinheit {
        
        /// <remarks/>
        CMQ,
        
        /// <remarks/>
        CMK,
        
        /// <remarks/>
        CMT,
        
        /// <remarks/>
        DZN,
        
        /// <remarks/>
        GRM,
        
        /// <remarks/>
        HLT,
        
        /// <remarks/>
        KGM,
        
        /// <remarks/>
        KTM,
        
        /// <remarks/>
        LTR,
        
        /// <remarks/>
        MMT,
        
        /// <remarks/>
        MTK,
        
        /// <remarks/>
        MTQ,
        
        /// <remarks/>
        MTR,
        
        /// <remarks/>
        PR,
        
        /// <remarks/>
        PCE,
        
        /// <remarks/>
        SET,
        
        /// <remarks/>
        TNE,
    }
}
