namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2_3
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgCashDiscountCashDiscDays : tgCashDiscDays {
    }
}
