namespace Dravitia.GAEB
{
    /// <summary>
    /// The GAEB data exchange phase of a file (DP)
    /// </summary>
    public enum GaebExchangePhase
    {
        Unknown,
        Phase31,
        Phase51_1,
        Phase51_2,
        Phase81,
        Phase82,
        Phase83,
        Phase84,
        Phase85,
        Phase86,
        Phase87,
        Phase88
    }
}
