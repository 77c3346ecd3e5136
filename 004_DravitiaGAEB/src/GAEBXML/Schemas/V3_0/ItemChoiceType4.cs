namespace Dravitia.GAEB.GAEBXML.Schemas.V3_0
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/30Beta")]
    public enum ItemChoiceType4 {
        
        /// <remarks/>
        RefPerfNo,
        
        /// <remarks/>
        RefRNo,
    }
}
