namespace Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum tgCashDiscDaysTypeOfDays {

        [System.Xml.Serialization.XmlEnumAttribute("work days")]
        workdays,

        [System.Xml.Serialization.XmlEnumAttribute("week days")]
        weekdays,

        [System.Xml.Serialization.XmlEnumAttribute("calendar days")]
        calendardays,
    }
}
