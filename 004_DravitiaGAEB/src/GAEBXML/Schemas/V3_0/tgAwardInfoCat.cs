namespace Dravitia.GAEB.GAEBXML.Schemas.V3_0
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/30Beta")]
    public enum tgAwardInfoCat {

        OpenProc,

        ClosedProc,

        NegProc,

        OpenCall,

        SelectCall,

        NegCont,

        IntNATO,

        SelectCallPostOpen,

        NegProcOpen,

        CompetDialog,

        InnovationPartnership,
    }
}
