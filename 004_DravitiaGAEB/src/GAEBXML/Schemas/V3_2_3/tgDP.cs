namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2_3
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public enum tgDP {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("31")]
        Item31,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("52")]
        Item52,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("80")]
        Item80,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("81")]
        Item81,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("82")]
        Item82,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("83")]
        Item83,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("83Z")]
        Item83Z,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("84")]
        Item84,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("84Z")]
        Item84Z,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("85")]
        Item85,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("86")]
        Item86,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("86ZR")]
        Item86ZR,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("86ZE")]
        Item86ZE,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("87")]
        Item87,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("89")]
        Item89,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("93")]
        Item93,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("94")]
        Item94,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("96")]
        Item96,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("97")]
        Item97,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("98")]
        Item98,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("99")]
        Item99,

        // Names the converter uses for the codes above.
        X81 = Item81,
        X82 = Item82,
        X83 = Item83,
        X84 = Item84,
        X86 = Item86,
        X89 = Item89,
        X93 = Item93,
        X94 = Item94,
        X96 = Item96,
        X97 = Item97,
        X98 = Item98,
        X99 = Item99,
    }
}
