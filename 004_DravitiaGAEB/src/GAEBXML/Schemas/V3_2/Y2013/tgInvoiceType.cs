namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    public enum tgInvoiceType {

        deduction,

        [System.Xml.Serialization.XmlEnumAttribute("final account")]
        finalaccount,

        [System.Xml.Serialization.XmlEnumAttribute("part final account")]
        partfinalaccount,

        [System.Xml.Serialization.XmlEnumAttribute("advance payment")]
        advancepayment,

        [System.Xml.Serialization.XmlEnumAttribute("single invoice")]
        singleinvoice,

        [System.Xml.Serialization.XmlEnumAttribute("pro forma invoice")]
        proformainvoice,

        [System.Xml.Serialization.XmlEnumAttribute("reviewed invoice")]
        reviewedinvoice,
    }
}
