namespace Dravitia.GAEB.GAEB90.GAEB
{
    /// <summary>
    /// The position type (POSTYP)
    /// </summary>
    public enum PositionTypeEnum
    {
        /// <summary>N: regular position</summary>
        None,

        /// <summary>N: regular position</summary>
        RegularPosition = None,

        /// <summary>L: lead position (with sub descriptions)</summary>
        LeadPosition
    }
}
