namespace Dravitia.ProductData.IdsConnect.Schemas.V2_5.ShoppingBasket {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.itek.de/Shop-Anbindung/Warenkorb/")]
    public enum typeWarenkorbInfoRueckgabeKZ {
        
        /// <remarks/>
        Warenkorbrückgabe,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Warenkorbrückgabe mit Bestellung")]
        WarenkorbrückgabemitBestellung,
    }
}
