namespace Dravitia.GAEB.GAEBXML.Reader
{
    /// <summary>
    /// The repair steps of the GAEB XML reader in the order they are applied; each failed reading
    /// attempt moves on to the next value, and None ends the repairs
    /// </summary>
    public enum RepairOptions
    {
        CorrectEnumerationsAndCasing,
        CorrectDecimals,
        ClearEmpties,
        RemoveInvalidTimes,
        FixNamespace,
        None
    }
}
