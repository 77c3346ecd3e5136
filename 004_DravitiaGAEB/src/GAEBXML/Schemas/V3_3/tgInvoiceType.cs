namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public enum tgInvoiceType {
        
        /// <remarks/>
        deduction,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("final account")]
        finalaccount,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("part final account")]
        partfinalaccount,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("advance payment")]
        advancepayment,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("single invoice")]
        singleinvoice,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pro forma invoice")]
        proformainvoice,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("reviewed invoice")]
        reviewedinvoice,
    }
}
