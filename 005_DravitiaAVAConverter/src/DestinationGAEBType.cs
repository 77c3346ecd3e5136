namespace Dravitia.AVA.Converter
{
    /// <summary>
    /// The GAEB format and version that Converter.ConvertToGaeb writes.
    /// </summary>
    public enum DestinationGAEBType
    {
        GAEB90,
        GAEB2000,
        GAEB2000Commerce,
        GAEBXML_V3_1,
        GAEBXML_V3_2,
        GAEBXML_V3_2_Commerce,
        GAEBXML_V3_3,
        GAEBXML_V3_3_Commerce,
        GAEBXML_V3_3_2019,
        GAEBXML_V3_3_2019_Commerce
    }
}
