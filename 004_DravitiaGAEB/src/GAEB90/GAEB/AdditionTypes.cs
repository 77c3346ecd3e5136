namespace Dravitia.GAEB.GAEB90.GAEB
{
    /// <summary>
    /// The surcharge marker of a position (ZUSCHLAG)
    /// </summary>
    public enum AdditionTypes
    {
        /// <summary>Blank: no surcharge relation</summary>
        None,

        /// <summary>E: basis of a surcharge position</summary>
        BaseType,

        /// <summary>Z: surcharge position</summary>
        Addition
    }
}
