namespace Dravitia.GAEB.GAEB90.GAEB
{
    /// <summary>
    /// The text addition marker of a long text (TEKZ)
    /// </summary>
    public enum LongTextAdditionTypes
    {
        /// <summary>Blank: no text addition</summary>
        None,

        /// <summary>A: text addition by the buyer</summary>
        ByBuyer,

        /// <summary>B: text addition by the bidder</summary>
        ByBidder
    }
}
