namespace Dravitia.GAEB.GAEB90.GAEB.ProjectInfo.Info
{
    /// <summary>
    /// The price components and the currency (records 06 and 08)
    /// </summary>
    public class PriceInfo
    {
        /// <summary>
        /// The names of up to four price components (BEZEPAN1 to 4)
        /// </summary>
        public string[] PriceComponents { get; set; }

        /// <summary>
        /// The name of the labour time (BEZEITAN)
        /// </summary>
        public string DescriptionLabourTime { get; set; }

        /// <summary>
        /// The currency symbol (WAEKU)
        /// </summary>
        public string CurrencyShort { get; set; }

        /// <summary>
        /// The currency name (WAEBEZ)
        /// </summary>
        public string CurrencyLong { get; set; }
    }
}
