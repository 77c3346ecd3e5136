namespace Dravitia.GAEB.GAEB90.GAEB.ProjectInfo
{
    /// <summary>
    /// The sums of the closing record 99
    /// </summary>
    public class FinishingDescriptions
    {
        /// <summary>
        /// The net total (LVSUMME)
        /// </summary>
        public decimal? TotalNetSum { get; set; }

        /// <summary>
        /// The deduction factor (AUFABFAK)
        /// </summary>
        public decimal? DeductionFactor { get; set; }

        /// <summary>
        /// The value added tax rate in percent (UST)
        /// </summary>
        public decimal? Tax { get; set; }

        /// <summary>
        /// The offered total (ANGEBOTS)
        /// </summary>
        public decimal? TotalSum { get; set; }

        /// <summary>
        /// The deduction sum (AUFABDM)
        /// </summary>
        public decimal? DeductionSum { get; set; }

        /// <summary>
        /// The net flat sum (PAUSCH)
        /// </summary>
        public decimal? NetFlatSum { get; set; }

        /// <summary>
        /// The trade discount in percent (SKONTO)
        /// </summary>
        public decimal? TradeDiscount { get; set; }

        /// <summary>
        /// The days for the trade discount (ZAFRIST)
        /// </summary>
        public decimal? TradeDiscountDeadline { get; set; }

        /// <summary>
        /// The number of positions (ANZTEIL)
        /// </summary>
        public decimal? CountOfPositions { get; set; }
    }
}
