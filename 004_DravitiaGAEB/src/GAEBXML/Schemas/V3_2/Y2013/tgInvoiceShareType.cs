namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    public enum tgInvoiceShareType {

        [System.Xml.Serialization.XmlEnumAttribute("basic amount")]
        basicamount,

        [System.Xml.Serialization.XmlEnumAttribute("security deposit for fulfillment of a contract")]
        securitydepositforfulfillmentofacontract,

        [System.Xml.Serialization.XmlEnumAttribute("security deposit for requirements off defects")]
        securitydepositforrequirementsoffdefects,

        [System.Xml.Serialization.XmlEnumAttribute("security deposit")]
        securitydeposit,

        [System.Xml.Serialization.XmlEnumAttribute("contract penalty")]
        contractpenalty,

        [System.Xml.Serialization.XmlEnumAttribute("construction sign building-blackboard")]
        constructionsignbuildingblackboard,

        [System.Xml.Serialization.XmlEnumAttribute("power consumed on site")]
        powerconsumedonsite,

        water,

        preparation,

        [System.Xml.Serialization.XmlEnumAttribute("insurance against builder's risk")]
        insuranceagainstbuildersrisk,

        [System.Xml.Serialization.XmlEnumAttribute("construction withholding tax")]
        constructionwithholdingtax,

        [System.Xml.Serialization.XmlEnumAttribute("other type of discount")]
        othertypeofdiscount,

        [System.Xml.Serialization.XmlEnumAttribute("amount payments received")]
        amountpaymentsreceived,

        [System.Xml.Serialization.XmlEnumAttribute("amount invoices")]
        amountinvoices,

        [System.Xml.Serialization.XmlEnumAttribute("outstanding amount")]
        outstandingamount,

        subtotal,

        [System.Xml.Serialization.XmlEnumAttribute("small contract extra amount")]
        smallcontractextraamount,

        [System.Xml.Serialization.XmlEnumAttribute("percentage extra or deduction amount")]
        percentageextraordeductionamount,

        discount,

        VAT,
    }
}
