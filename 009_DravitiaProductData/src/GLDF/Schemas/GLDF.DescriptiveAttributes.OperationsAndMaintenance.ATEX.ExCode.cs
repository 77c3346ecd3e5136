using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Dravitia.ProductData.GLDF.Schemas
{
    [GeneratedCode("Xsd2Code", "4.4.0.7")]
    [XmlType(AnonymousType = true)]
    public enum DescriptiveAttributesOperationsAndMaintenanceATEXExCode
    {
        da,
        db,
        dc,
        eb,
        ec,
        ia,
        ib,
        ic,
        ma,
        mb,
        mc,
        nC,
        nR,
        ob,
        oc,
        [XmlEnum("op is")]
        opis,
        [XmlEnum("op pr")]
        oppr,
        [XmlEnum("op sh")]
        opsh,
        pxb,
        pyb,
        pyc,
        pzc,
        q,
        ta,
        tb,
        tc,
    }
}
