namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum tgImageType {

        [System.Xml.Serialization.XmlEnumAttribute("image/jpeg")]
        imagejpeg,

        [System.Xml.Serialization.XmlEnumAttribute("image/gif")]
        imagegif,

        [System.Xml.Serialization.XmlEnumAttribute("image/png")]
        imagepng,
    }
}
