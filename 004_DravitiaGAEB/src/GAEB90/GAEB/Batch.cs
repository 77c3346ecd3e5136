using System.Collections.Generic;

namespace Dravitia.GAEB.GAEB90.GAEB
{
    /// <summary>
    /// A batch (records 10 ... 33)
    /// </summary>
    public class Batch : GAEB90_File_Element
    {
        /// <summary>
        /// The batch number (LOSNR)
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// The label (LOSBEZ)
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// The elements of the batch
        /// </summary>
        public List<GAEB90_File_Element> Elements { get; set; }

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
