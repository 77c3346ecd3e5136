using System.Collections.Generic;

namespace Dravitia.GAEB.GAEB90.GAEB.ExecDescription
{
    /// <summary>
    /// A block of an execution description (record 42 with its texts)
    /// </summary>
    public class ExecDescriptionBlock
    {
        /// <summary>
        /// Text addition by the buyer (TA)
        /// </summary>
        public bool IsBuyerText { get; set; }

        /// <summary>
        /// Text addition by the bidder (TB)
        /// </summary>
        public bool IsBidderText { get; set; }

        /// <summary>
        /// The text system (TEXTSYST)
        /// </summary>
        public TextSystemType TextSystemType { get; set; }

        /// <summary>
        /// The standard text number (STLNR)
        /// </summary>
        public string Stlnr { get; set; }

        /// <summary>
        /// The short text
        /// </summary>
        public ShortText ShortText { get; set; }

        /// <summary>
        /// The long texts
        /// </summary>
        public List<LongText> LongTexts { get; set; }
    }
}
