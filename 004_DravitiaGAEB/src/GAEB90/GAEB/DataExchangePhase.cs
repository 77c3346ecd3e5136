namespace Dravitia.GAEB.GAEB90.GAEB
{
    /// <summary>
    /// The data exchange phase of a GAEB 90 file (DP in record 00)
    /// </summary>
    public enum DataExchangePhase
    {
        /// <summary>No or an unknown phase; written as 81</summary>
        Undefined,

        /// <summary>81: transfer of a service specification</summary>
        D81,

        /// <summary>82: cost estimate</summary>
        D82,

        /// <summary>83: request for offer</summary>
        D83,

        /// <summary>84: submission of offer</summary>
        D84,

        /// <summary>85: side offer</summary>
        D85,

        /// <summary>86: award</summary>
        D86
    }
}
