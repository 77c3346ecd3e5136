namespace Dravitia.GAEB.GAEBXML.Reader
{
    /// <summary>
    /// The GAEB XML version of a file, as given by GAEBInfo/Version or, failing that, by the
    /// namespace of the root element
    /// </summary>
    public enum GAEB_XML_Version
    {
        Unknown,
        V2_0,
        V2_1,
        V3_0,
        V3_0beta,
        V3_1,
        V3_2,
        V3_3
    }
}
