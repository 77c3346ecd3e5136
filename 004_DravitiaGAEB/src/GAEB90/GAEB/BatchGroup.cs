using System.Collections.Generic;

namespace Dravitia.GAEB.GAEB90.GAEB
{
    /// <summary>
    /// A batch group (records 34 and 35)
    /// </summary>
    public class BatchGroup : GAEB90_File_Element
    {
        /// <summary>
        /// The batch group number (LOSGRNR)
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// The numbers of the batches in the group
        /// </summary>
        public List<string> BatchIDs { get; set; }

        /// <summary>
        /// The net total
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
        /// The offered total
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
    }
}
