/*
 * Models one article record as a flat list of typed fields, with Order values 0 through 28 giving
 * each field's position and the record type fixed to ArticleRecord. Each string, integer and
 * decimal field has a ShouldSerialize flag that its setter raises on every assignment. A field
 * assigned null, an empty string or zero is therefore still marked as given, while one never
 * touched stays unmarked. Enum fields are plain auto-properties with no such flag, so they always
 * hold a value, which is the enum's underlying 0 when unset.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V5.Enums;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    /// <summary>
    /// Derives from RecordBase and overrides only RecordType; every other member is declared here.
    /// </summary>
    public class ArticleRecord : RecordBase
    {
        [DatanormRecordType(Order = 0)]
        public override RecordType RecordType => RecordType.ArticleRecord;

        /// <summary>
        /// Auto-property with no set-flag: an instance that never assigns it still carries the enum
        /// value 0 at position 1.
        /// </summary>
        [DatanormEnumValue(Order = 1)]
        public ArticleProcessingFlag ArticleProcessingFlag { get; set; }

        [DatanormStringValue(Order = 2, MaxLength = 15)]
        public string ArticleNumber
        {
            get => _articleNumber;
            // The flag is raised inside the setter and never lowered here, so clearing a field
            // after setting it means setting ShouldSerializeArticleNumber back to false by hand.
            set
            {
                _articleNumber = value;
                ShouldSerializeArticleNumber = true;
            }
        }

        /// <summary>
        /// The public setter lets the flag be forced on or off apart from the value, e.g. to mark a
        /// field as given while its text stays null.
        /// </summary>
        public bool ShouldSerializeArticleNumber { get; set; }
        private string _articleNumber;

        /// <summary>
        /// Two 40-character short-text fields follow the article number; text longer than 40
        /// characters exceeds the declared width.
        /// </summary>
        [DatanormStringValue(Order = 3, MaxLength = 40)]
        public string ShortText01
        {
            get => _ShortText01;
            set
            {
                _ShortText01 = value;
                ShouldSerializeShortText01 = true;
            }
        }

        public bool ShouldSerializeShortText01 { get; set; }
        private string _ShortText01;

        [DatanormStringValue(Order = 4, MaxLength = 40)]
        public string ShortText02
        {
            get => _ShortText02;
            set
            {
                _ShortText02 = value;
                ShouldSerializeShortText02 = true;
            }
        }

        public bool ShouldSerializeShortText02 { get; set; }
        private string _ShortText02;

        [DatanormStringValue(Order = 5, MaxLength = 4)]
        public string UnitTag
        {
            get => _UnitTag;
            set
            {
                _UnitTag = value;
                ShouldSerializeUnitTag = true;
            }
        }

        public bool ShouldSerializeUnitTag { get; set; }
        private string _UnitTag;

        /// <summary>
        /// PriceIndicator at position 6 has no flag, so it holds a value even when the caller sets
        /// only a price.
        /// </summary>
        [DatanormEnumValue(Order = 6)]
        public PriceIndicator PriceIndicator { get; set; }

        /// <summary>
        /// Six digits give PriceUnit a range of 0 to 999999; unlike LineNumber in the part-list
        /// base it carries no IsLeftPadded setting.
        /// </summary>
        [DatanormIntegerValue(Order = 7, MaxLength = 6)]
        public int PriceUnit
        {
            get => _priceUnit;
            set
            {
                _priceUnit = value;
                ShouldSerializePriceUnit = true;
            }
        }

        /// <summary>
        /// Because _priceUnit defaults to 0, this flag is the only way to tell a price unit set to
        /// 0 from one never set.
        /// </summary>
        public bool ShouldSerializePriceUnit { get; set; }
        private int _priceUnit;

        /// <summary>
        /// Six integer and two fractional digits: 123456.78 fits exactly, while 1234567 needs a
        /// seventh integer digit and 12.345 a third fractional one, both beyond the declared
        /// layout.
        /// </summary>
        [DatanormDecimalValue(Order = 8, DigitsBeforeComma = 6, DigitsAfterComma = 2)]
        public decimal Price
        {
            get => _price;
            set
            {
                _price = value;
                ShouldSerializePrice = true;
            }
        }

        public bool ShouldSerializePrice { get; set; }
        private decimal _price;

        [DatanormStringValue(Order = 9, MaxLength = 4)]
        public string DiscountGroup
        {
            get => _DiscountGroup;
            set
            {
                _DiscountGroup = value;
                ShouldSerializeDiscountGroup = true;
            }
        }

        public bool ShouldSerializeDiscountGroup { get; set; }
        private string _DiscountGroup;

        /// <summary>
        /// MainProductGroup (3 characters) and ProductGroup (10) are separate fields, so a caller
        /// must set each; setting one leaves the other and its flag untouched.
        /// </summary>
        [DatanormStringValue(Order = 10, MaxLength = 3)]
        public string MainProductGroup
        {
            get => _MainProductGroup;
            set
            {
                _MainProductGroup = value;
                ShouldSerializeMainProductGroup = true;
            }
        }

        public bool ShouldSerializeMainProductGroup { get; set; }
        private string _MainProductGroup;

        [DatanormStringValue(Order = 11, MaxLength = 10)]
        public string ProductGroup
        {
            get => _ProductGroup;
            set
            {
                _ProductGroup = value;
                ShouldSerializeProductGroup = true;
            }
        }

        public bool ShouldSerializeProductGroup { get; set; }
        private string _ProductGroup;

        [DatanormStringValue(Order = 12, MaxLength = 15)]
        public string MatchCode
        {
            get => _MatchCode;
            set
            {
                _MatchCode = value;
                ShouldSerializeMatchCode = true;
            }
        }

        public bool ShouldSerializeMatchCode { get; set; }
        private string _MatchCode;

        /// <summary>
        /// Creator fields use 13 characters while the article numbers use 15, so a 15-character
        /// article number copied here would exceed the width.
        /// </summary>
        [DatanormStringValue(Order = 13, MaxLength = 13)]
        public string AlternativeShortCreatorArticleNumber
        {
            get => _AlternativeShortCreatorArticleNumber;
            set
            {
                _AlternativeShortCreatorArticleNumber = value;
                ShouldSerializeAlternativeShortCreatorArticleNumber = true;
            }
        }

        public bool ShouldSerializeAlternativeShortCreatorArticleNumber { get; set; }
        private string _AlternativeShortCreatorArticleNumber;

        [DatanormStringValue(Order = 14, MaxLength = 15)]
        public string AlternativeArticleNumber
        {
            get => _AlternativeArticleNumber;
            set
            {
                _AlternativeArticleNumber = value;
                ShouldSerializeAlternativeArticleNumber = true;
            }
        }

        public bool ShouldSerializeAlternativeArticleNumber { get; set; }
        private string _AlternativeArticleNumber;

        [DatanormStringValue(Order = 15, MaxLength = 13)]
        public string CreatorManufacturerIdentifier
        {
            get => _CreatorManufacturerIdentifier;
            set
            {
                _CreatorManufacturerIdentifier = value;
                ShouldSerializeCreatorManufacturerIdentifier = true;
            }
        }

        public bool ShouldSerializeCreatorManufacturerIdentifier { get; set; }
        private string _CreatorManufacturerIdentifier;

        /// <summary>
        /// Manufacturer number and type each allow up to 35 characters.
        /// </summary>
        [DatanormStringValue(Order = 16, MaxLength = 35)]
        public string ManufacturerNumber
        {
            get => _ManufacturerNumber;
            set
            {
                _ManufacturerNumber = value;
                ShouldSerializeManufacturerNumber = true;
            }
        }

        public bool ShouldSerializeManufacturerNumber { get; set; }
        private string _ManufacturerNumber;

        [DatanormStringValue(Order = 17, MaxLength = 35)]
        public string ManufacturerType
        {
            get => _ManufacturerType;
            set
            {
                _ManufacturerType = value;
                ShouldSerializeManufacturerType = true;
            }
        }

        public bool ShouldSerializeManufacturerType { get; set; }
        private string _ManufacturerType;

        /// <summary>
        /// The EAN / GTIN, kept as text so that 13 digits and leading zeros fit; the field allows 99 characters.
        /// </summary>
        [DatanormStringValue(Order = 18, MaxLength = 99)]
        public string Ean
        {
            get => _Ean;
            set
            {
                _Ean = value;
                ShouldSerializeEan = true;
            }
        }

        /// <summary>
        /// Setting Ean to an empty string still raises this flag, unlike leaving the property
        /// untouched.
        /// </summary>
        public bool ShouldSerializeEan { get; set; }
        private string _Ean;

        [DatanormStringValue(Order = 19, MaxLength = 15)]
        public string GraphicsReference
        {
            get => _GraphicsReference;
            set
            {
                _GraphicsReference = value;
                ShouldSerializeGraphicsReference = true;
            }
        }

        public bool ShouldSerializeGraphicsReference { get; set; }
        private string _GraphicsReference;

        /// <summary>
        /// Five digits cap MinimumPackagingSize at 99999, though the int type itself holds far
        /// larger values.
        /// </summary>
        [DatanormIntegerValue(Order = 20, MaxLength = 5)]
        public int MinimumPackagingSize
        {
            get => _MinimumPackagingSize;
            set
            {
                _MinimumPackagingSize = value;
                ShouldSerializeMinimumPackagingSize = true;
            }
        }

        public bool ShouldSerializeMinimumPackagingSize { get; set; }
        private int _MinimumPackagingSize;

        /// <summary>
        /// Fifteen characters here, whereas BaufServiceRecord declares its own CataloguePage at 7;
        /// the two are distinct properties.
        /// </summary>
        [DatanormStringValue(Order = 21, MaxLength = 15)]
        public string CataloguePage
        {
            get => _CataloguePage;
            set
            {
                _CataloguePage = value;
                ShouldSerializeCataloguePage = true;
            }
        }

        public bool ShouldSerializeCataloguePage { get; set; }
        private string _CataloguePage;

        [DatanormEnumValue(Order = 22)]
        public TextFlag TextFlag { get; set; }

        /// <summary>
        /// LongTextBlockNumber is a plain string with no link to TextFlag in this class; setting
        /// one does not change the other.
        /// </summary>
        [DatanormStringValue(Order = 23, MaxLength = 15)]
        public string LongTextBlockNumber
        {
            get => _LongTextBlockNumber;
            set
            {
                _LongTextBlockNumber = value;
                ShouldSerializeLongTextBlockNumber = true;
            }
        }

        public bool ShouldSerializeLongTextBlockNumber { get; set; }
        private string _LongTextBlockNumber;

        [DatanormEnumValue(Order = 24)]
        public CostType CostType { get; set; }

        [DatanormEnumValue(Order = 25)]
        public StockIndicator StockIndicator { get; set; }

        [DatanormStringValue(Order = 26, MaxLength = 13)]
        public string CreatorReferenceNumber
        {
            get => _CreatorReferenceNumber;
            set
            {
                _CreatorReferenceNumber = value;
                ShouldSerializeCreatorReferenceNumber = true;
            }
        }

        public bool ShouldSerializeCreatorReferenceNumber { get; set; }
        private string _CreatorReferenceNumber;

        [DatanormStringValue(Order = 27, MaxLength = 15)]
        public string ReferenceNumber
        {
            get => _ReferenceNumber;
            set
            {
                _ReferenceNumber = value;
                ShouldSerializeReferenceNumber = true;
            }
        }

        public bool ShouldSerializeReferenceNumber { get; set; }
        private string _ReferenceNumber;


        /// <summary>
        /// Highest Order in the class, so VatIndicator closes the field sequence.
        /// </summary>
        [DatanormEnumValue(Order = 28)]
        public VatIndicator VatIndicator { get; set; }
    }
}
