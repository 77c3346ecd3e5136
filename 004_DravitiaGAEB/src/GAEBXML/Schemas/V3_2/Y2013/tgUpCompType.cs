namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public enum tgUpCompType {

        /// <remarks/>
        Wages,

        /// <remarks/>
        Materials,

        /// <remarks/>
        Plant,

        /// <remarks/>
        Miscellaneous,

        /// <remarks/>
        Unknown,
    }
}
