namespace Dravitia.GAEB.GAEB90.GAEB.PositionComponents
{
    /// <summary>
    /// A quantity assignment of a position (record 27)
    /// </summary>
    public class QuantityAssignment
    {
        /// <summary>
        /// The cost centre of the buyer (KOSTENNR)
        /// </summary>
        public string BurdenCenterBuyer { get; set; }

        /// <summary>
        /// The site (LOKALIT)
        /// </summary>
        public string IdSite { get; set; }

        /// <summary>
        /// The partial quantity (TEILMENG)
        /// </summary>
        public decimal? Amount { get; set; }

        /// <summary>
        /// The site number (LOKALNR)
        /// </summary>
        public string OrderOfSite { get; set; }

        /// <summary>
        /// The date (DATUM)
        /// </summary>
        public System.DateTime Date { get; set; }

        /// <summary>
        /// The service type (LBKE)
        /// </summary>
        public string ServiceType { get; set; }
    }
}
