namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public enum tgCtlgType {

        [System.Xml.Serialization.XmlEnumAttribute("cost group DIN 276-81")]
        costgroupDIN27681,

        [System.Xml.Serialization.XmlEnumAttribute("cost group DIN 276-93")]
        costgroupDIN27693,

        [System.Xml.Serialization.XmlEnumAttribute("cost group DIN 276-06")]
        costgroupDIN27606,

        [System.Xml.Serialization.XmlEnumAttribute("cost group DIN 276-1 2008-12")]
        costgroupDIN2761200812,

        [System.Xml.Serialization.XmlEnumAttribute("cost group DIN 276 2018-12")]
        costgroupDIN276201812,

        locality,

        [System.Xml.Serialization.XmlEnumAttribute("work category")]
        workcategory,

        [System.Xml.Serialization.XmlEnumAttribute("cost unit")]
        costunit,

        miscellaneous,
    }
}
