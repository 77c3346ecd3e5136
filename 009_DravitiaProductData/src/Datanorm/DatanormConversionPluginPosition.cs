namespace Dravitia.ProductData.Datanorm
{
    /// <summary>
    /// The records of one article as found in the Datanorm file, handed to an <see cref="IDatanormConversionPlugin"/>
    /// </summary>
    public class DatanormConversionPluginPosition
    {
        /// <summary>
        /// The V4 article record 01, set when a V4 file is converted
        /// </summary>
        public V4.Records.ArticleRecord01 ArticleRecord01V4 { get; set; }

        /// <summary>
        /// The matching V4 article record 02, if the file holds one
        /// </summary>
        public V4.Records.ArticleRecord02 ArticleRecord02V4 { get; set; }

        /// <summary>
        /// The V5 article record, set when a V5 file is converted
        /// </summary>
        public V5.Records.ArticleRecord ArticleRecordV5 { get; set; }
    }
}
