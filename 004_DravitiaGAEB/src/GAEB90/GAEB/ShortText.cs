namespace Dravitia.GAEB.GAEB90.GAEB
{
    /// <summary>
    /// A short text (record 25)
    /// </summary>
    public class ShortText
    {
        /// <summary>
        /// The text number (KNR)
        /// </summary>
        public string Identifier { get; set; }

        /// <summary>
        /// The text, lines separated by line breaks
        /// </summary>
        public string Text { get; set; }
    }
}
