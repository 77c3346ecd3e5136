namespace Dravitia.GAEB.GAEB90.GAEB
{
    /// <summary>
    /// A long text (record 26)
    /// </summary>
    public class LongText
    {
        /// <summary>
        /// The text number (KNR)
        /// </summary>
        public string Identifier { get; set; }

        /// <summary>
        /// The text addition marker (TEKZ)
        /// </summary>
        public LongTextAdditionTypes? LongTextAdditionType { get; set; }

        /// <summary>
        /// The text, lines separated by line breaks
        /// </summary>
        public string Text { get; set; }
    }
}
