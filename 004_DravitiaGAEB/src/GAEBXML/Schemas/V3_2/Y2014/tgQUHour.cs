namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public enum tgQUHour {
        /// <remarks/>
        h,
    }
}
