/*
 * Holds the core fields of a Datanorm 4 article: number, two short-text lines, price details,
 * unit, groups and long-text block number. DatanormV4Converter fills it from a position, and
 * DatanormV4ToAvaConverter turns it back into one. The long-text block number ties the article to
 * the text records that carry the same text number. Setters raise ShouldSerialize flags, so only
 * assigned fields are marked; for example, a zero unit price on export leaves Price unflagged.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V4.Enums;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    /// <summary>
    /// Article area core data
    /// </summary>
    public class ArticleRecord01 : RecordBase
    {
        /// <summary>
        /// Backing fields for every flagged property; the enum properties are auto-properties
        /// without a flag.
        /// </summary>
        private string _articleNumber;
        private string _shortText01;
        private string _shortText02;
        private string _unitTag;
        private decimal _price;
        private string _discountGroup;
        private string _mainProductGroup;
        private string _longTextBlockNumber;

        /// <summary>
        /// Always 01
        /// </summary>
        [DatanormRecordType(Order = 0)]
        public override RecordType RecordType => RecordType.ArticleRecord;

        /// <summary>
        /// <see cref="ArticleProcessingFlag"/>
        /// </summary>
        [DatanormEnumValue(Order = 1)]
        public ArticleProcessingFlag ArticleProcessingFlag { get; set; }

        /// <summary>
        /// Article number
        /// </summary>
        [DatanormStringValue(Order = 2, MaxLength = 15)]
        public string ArticleNumber
        {
            get { return _articleNumber; }
            set
            {
                _articleNumber = value;
                // Both converters use this number: export fills it from the commerce or first
                // product article number, and import copies it to the position and uses it to find
                // the 02 record.
                ShouldSerializeArticleNumber = true;
            }
        }

        public bool ShouldSerializeArticleNumber { get; set; }

        /// <summary>
        /// <see cref="TextFlag"/>
        /// </summary>
        [DatanormEnumValue(Order = 3)]
        public TextFlag TextFlag { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        [DatanormStringValue(Order = 4, MaxLength = 40)]
        public string ShortText01
        {
            get { return _shortText01; }
            set
            {
                _shortText01 = value;
                // Export puts the first short-text line here, and import joins ShortText01 and
                // ShortText02 with a newline and trims the result.
                ShouldSerializeShortText01 = true;
            }
        }

        public bool ShouldSerializeShortText01 { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        [DatanormStringValue(Order = 5, MaxLength = 40)]
        public string ShortText02
        {
            get { return _shortText02; }
            set
            {
                _shortText02 = value;
                // Export assigns it only when the short text has a second line, so otherwise this
                // flag stays false.
                ShouldSerializeShortText02 = true;
            }
        }

        public bool ShouldSerializeShortText02 { get; set; }

        /// <summary>
        /// <see cref="PriceIndicator"/>
        /// </summary>
        [DatanormEnumValue(Order = 6)]
        public PriceIndicator PriceIndicator { get; set; }

        /// <summary>
        /// <see cref="ArticlePriceUnitAmount"/>
        /// </summary>
        [DatanormEnumValue(Order = 7)]
        public ArticlePriceUnitAmount ArticlePriceUnitAmount { get; set; }

        /// <summary>
        /// Selling unit
        /// </summary>
        [DatanormStringValue(Order = 8, MaxLength = 4)]
        public string UnitTag
        {
            get { return _unitTag; }
            set
            {
                _unitTag = value;
                // Both converters skip a blank unit, so a blank unit on export leaves this flag
                // false.
                ShouldSerializeUnitTag = true;
            }
        }

        public bool ShouldSerializeUnitTag { get; set; }

        /// <summary>
        /// Reference price
        /// </summary>
        [DatanormDecimalValue(Order = 9, DigitsBeforeComma = 6, DigitsAfterComma = 2)]
        public decimal Price
        {
            get { return _price; }
            set
            {
                _price = value;
                // Declared with six digits before and two after the comma; both converters skip
                // zero, so they never assign a zero price here.
                ShouldSerializePrice = true;
            }
        }

        public bool ShouldSerializePrice { get; set; }

        /// <summary>
        /// Promotional group
        /// </summary>
        [DatanormStringValue(Order = 10, MaxLength = 4)]
        public string DiscountGroup
        {
            get { return _discountGroup; }
            set
            {
                _discountGroup = value;
                // Neither converter reads or writes the discount group or the main product group.
                ShouldSerializeDiscountGroup = true;
            }
        }

        public bool ShouldSerializeDiscountGroup { get; set; }

        /// <summary>
        /// Main article group
        /// </summary>
        [DatanormStringValue(Order = 11, MaxLength = 3)]
        public string MainProductGroup
        {
            get { return _mainProductGroup; }
            set
            {
                _mainProductGroup = value;
                ShouldSerializeMainProductGroup = true;
            }
        }

        public bool ShouldSerializeMainProductGroup { get; set; }

        /// <summary>
        /// Block number of the article basic text of the 0104 record.
        /// This can be assigned separately for each article
        /// </summary>
        [DatanormStringValue(Order = 12, MaxLength = 8)]
        public string LongTextBlockNumber
        {
            get { return _longTextBlockNumber; }
            set
            {
                _longTextBlockNumber = value;
                // Export writes the position's product index as text, for example "5"; import
                // looks it up among text records whose TextNumber equals it exactly.
                ShouldSerializeLongTextBlockNumber = true;
            }
        }
        /// <summary>
        /// False until a block number is assigned; the export always assigns one.
        /// </summary>
        public bool ShouldSerializeLongTextBlockNumber { get; set; }

    }
}
