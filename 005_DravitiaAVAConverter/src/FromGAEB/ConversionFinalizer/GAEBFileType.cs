namespace Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer
{
    /// <summary>
    /// The format version a surcharge item was read from, see <see cref="CompletionPositionInformation"/>.
    /// </summary>
    internal enum GAEBFileType
    {
        GAEB2000,
        GAEBXML_2_1,
        GAEBXML_3_0,
        GAEBXML_3_1_2007,
        GAEBXML_3_1_2009,
        GAEBXML_3_2_2013,
        GAEBXML_3_2_2014,
        GAEBXML_3_2_3,
        GAEBXML_3_3,
        GAEBXML_3_3_2019
    }
}
