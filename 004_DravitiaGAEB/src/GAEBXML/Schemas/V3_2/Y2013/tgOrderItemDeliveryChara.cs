namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum tgOrderItemDeliveryChara {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("no supply")]
        nosupply,

        /// <remarks/>
        addition,

        /// <remarks/>
        change,

        /// <remarks/>
        alternate,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("delivered partly, more follows")]
        deliveredpartlymorefollows,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("delivered partly, more not applicable")]
        deliveredpartlymorenotapplicable,
    }
}
