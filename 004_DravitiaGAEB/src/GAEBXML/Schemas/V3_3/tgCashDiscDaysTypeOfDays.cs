namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum tgCashDiscDaysTypeOfDays {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("work days")]
        workdays,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("week days")]
        weekdays,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("calendar days")]
        calendardays,
    }
}
