namespace Dravitia.GAEB.GAEB90.GAEB
{
    /// <summary>
    /// The first position kind (POSART1)
    /// </summary>
    public enum PositionKindOneEnum
    {
        /// <summary>N: regular position</summary>
        None,

        /// <summary>N: regular position</summary>
        RegularPosition = None,

        /// <summary>G: base position of alternatives</summary>
        BasePosition,

        /// <summary>A: alternative position</summary>
        AlternativePosition,

        /// <summary>A: alternative position, priced without total</summary>
        LumpSumService = AlternativePosition,

        /// <summary>S: hourly paid work</summary>
        LabourPosition
    }
}
