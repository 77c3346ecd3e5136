namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public enum tgInvoiceShareType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("basic amount")]
        basicamount,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("security deposit for fulfillment of a contract")]
        securitydepositforfulfillmentofacontract,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("security deposit for requirements off defects")]
        securitydepositforrequirementsoffdefects,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("security deposit")]
        securitydeposit,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("contract penalty")]
        contractpenalty,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("construction sign building-blackboard")]
        constructionsignbuildingblackboard,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("power consumed on site")]
        powerconsumedonsite,
        
        /// <remarks/>
        water,
        
        /// <remarks/>
        preparation,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("insurance against builder's risk")]
        insuranceagainstbuildersrisk,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("construction withholding tax")]
        constructionwithholdingtax,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("other type of discount")]
        othertypeofdiscount,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("amount payments received")]
        amountpaymentsreceived,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("amount invoices")]
        amountinvoices,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("outstanding amount")]
        outstandingamount,
        
        /// <remarks/>
        subtotal,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("small contract extra amount")]
        smallcontractextraamount,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("percentage extra or deduction amount")]
        percentageextraordeductionamount,
        
        /// <remarks/>
        discount,
        
        /// <remarks/>
        VAT,
    }
}
