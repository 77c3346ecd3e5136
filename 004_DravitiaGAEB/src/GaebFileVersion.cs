namespace Dravitia.GAEB
{
    /// <summary>
    /// The GAEB format a file is written in
    /// </summary>
    public enum GaebFileVersion
    {
        Gaeb90,
        Gaeb2000,
        GaebXml
    }
}
