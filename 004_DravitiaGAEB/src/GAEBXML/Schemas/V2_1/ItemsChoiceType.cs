namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public enum ItemsChoiceType {
        
        /// <remarks/>
        DiscountAmt,
        
        /// <remarks/>
        DiscountPcnt,
        
        /// <remarks/>
        TotAfterDisc,
        
        /// <remarks/>
        TotalLSUM,
    }
}
