namespace Dravitia.GAEB.GAEB90.GAEB
{
    /// <summary>
    /// The second position kind (POSART2)
    /// </summary>
    public enum PositionKindTwoEnum
    {
        /// <summary>N: regular position</summary>
        None,

        /// <summary>N: regular position</summary>
        RegularPosition = None,

        /// <summary>E: optional position without total</summary>
        NecessityPosition,

        /// <summary>M: optional position with total</summary>
        NecessityPositionWithSum
    }
}
