using System.Collections.Generic;

namespace Dravitia.GAEB.GAEB90.GAEB.PositionComponents
{
    /// <summary>
    /// A sub description of a position (record 24 with its texts)
    /// </summary>
    public class SubDescription
    {
        /// <summary>
        /// The number of the sub description (UB)
        /// </summary>
        public string Order { get; set; }

        /// <summary>
        /// The quantity (UBMENGE)
        /// </summary>
        public decimal? Amount { get; set; }

        /// <summary>
        /// The unit (EINHEIT)
        /// </summary>
        public string UnitTag { get; set; }

        /// <summary>
        /// Text addition by the buyer (TA)
        /// </summary>
        public bool HasBuyerText { get; set; }

        /// <summary>
        /// Text addition by the bidder (TB)
        /// </summary>
        public bool HasBidderText { get; set; }

        /// <summary>
        /// The text system (TEXTSYST)
        /// </summary>
        public TextSystemType TextSystem { get; set; }

        /// <summary>
        /// The standard text number (STLNR)
        /// </summary>
        public string Stlnr { get; set; }

        /// <summary>
        /// The quantity is entered by the bidder (KZFRMENG)
        /// </summary>
        public bool AmountToBeEnteredByBidder { get; set; }

        /// <summary>
        /// The short text
        /// </summary>
        public ShortText ShortText { get; set; }

        /// <summary>
        /// The long texts
        /// </summary>
        public List<LongText> LongTexts { get; set; }

        /// <summary>
        /// The short reference text (KURZAN)
        /// </summary>
        public string RepeatTextDescription { get; set; }

        /// <summary>
        /// The number of the referenced execution description (AUSNR)
        /// </summary>
        public string RepeatRefExecDescr { get; set; }
    }
}
