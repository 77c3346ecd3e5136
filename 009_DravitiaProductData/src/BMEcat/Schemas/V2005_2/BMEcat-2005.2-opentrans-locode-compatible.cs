namespace Dravitia.ProductData.BMEcat.Schemas.V2005_2{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum ARTICLE_PRICE_DETAILSDATETIMEType {
        
        /// <remarks/>
        valid_start_date,
        
        /// <remarks/>
        valid_end_date,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum AGREEMENTDATETIMEType {
        
        /// <remarks/>
        agreement_start_date,
        
        /// <remarks/>
        agreement_end_date,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2", IsNullable=false)]
    public enum ARTICLE_CATEGORY {
        
        /// <remarks/>
        consignment,
        
        /// <remarks/>
        core_product,
        
        /// <remarks/>
        preferred,
        
        /// <remarks/>
        standard,
        
        /// <remarks/>
        stock,
        
        /// <remarks/>
        others,
    }
}
