/*
 * Carries the extended master data of a Datanorm 4 article, such as alternate number, catalogue
 * page, copper pricing, EAN, graphics reference, product group and minimum order quantity. It
 * reports RecordType.DeletionOrArticleNumberChangeRecord as its type. DatanormV4ToAvaConverter
 * indexes these records by ArticleNumber, keeps the first record per number, and copies only the
 * EAN onto the matching position. A plugin receives the whole record. Setters raise
 * ShouldSerialize flags, so a field is marked present once assigned, even with null or zero.
 */
using System.ComponentModel.DataAnnotations;
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V4.Enums;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    /// <summary>
    /// Article area extended data
    /// </summary>
    public class ArticleRecord02 : RecordBase
    {
        /// <summary>
        /// The article number is the only link to the matching 01 record.
        /// </summary>
        private string _articleNumber;
        private string _matchCode;
        private string _alternateArticleNumber;
        private string _cataloguePage;
        /// <summary>
        /// Integer backing field; the property declares MaxLength 3.
        /// </summary>
        private int _copperRawPrice;
        /// <summary>
        /// Decimal backing field, declared below with four digits before and two after the comma.
        /// </summary>
        private decimal _copperWeight;
        /// <summary>
        /// Unlike the other identifiers, the EAN is declared with up to 40 characters.
        /// </summary>
        private string _ean;
        private string _graphicsReference;
        private string _productGroup;
        /// <summary>
        /// Integer backing field for the minimum order quantity, declared with MaxLength 5.
        /// </summary>
        private int _orderAmount;
        private string _creatorReferenceNumber;
        private string _referenceNumber;

        /// <summary>
        /// <see cref="RecordType.DeletionOrArticleNumberChangeRecord"/>
        /// </summary>
        [DatanormRecordType(Order = 0)]
        public override RecordType RecordType => RecordType.DeletionOrArticleNumberChangeRecord;

        /// <summary>
        /// <see cref="ProcessingFlag"/>
        /// </summary>
        [DatanormEnumValue(Order = 1)]
        public ProcessingFlag ProcessingFlag { get; set; }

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
                // Any assignment raises the flag. The importer skips 02 records whose number is
                // blank and matches the rest exactly and case-sensitively against the 01 record's
                // number.
                ShouldSerializeArticleNumber = true;
            }
        }

        public bool ShouldSerializeArticleNumber { get; set; }

        /// <summary>
        /// Additional index
        /// </summary>
        [DatanormStringValue(Order = 3, MaxLength = 15)]
        public string MatchCode
        {
            get { return _matchCode; }
            set
            {
                _matchCode = value;
                ShouldSerializeMatchCode = true;
            }
        }

        public bool ShouldSerializeMatchCode { get; set; }

        /// <summary>
        /// Prior article number
        /// </summary>
        [DatanormStringValue(Order = 4, MaxLength = 15)]
        public string AlternateArticleNumber
        {
            get { return _alternateArticleNumber; }
            set
            {
                _alternateArticleNumber = value;
                ShouldSerializeAlternateArticleNumber = true;
            }
        }

        public bool ShouldSerializeAlternateArticleNumber { get; set; }

        /// <summary>
        /// Catalog page number
        /// </summary>
        [DatanormStringValue(Order = 5, MaxLength = 8)]
        public string CataloguePage
        {
            get { return _cataloguePage; }
            set
            {
                _cataloguePage = value;
                // Like the other flagged fields, the catalogue page is marked present by any
                // assignment.
                ShouldSerializeCataloguePage = true;
            }
        }

        public bool ShouldSerializeCataloguePage { get; set; }

        /// <summary>
        /// <see cref="CopperWeightIndicator"/>
        /// </summary>
        [DatanormEnumValue(Order = 6)]
        public CopperWeightIndicator CopperWeightIndicator { get; set; }

        /// <summary>
        /// Copper-based pricing rate
        /// </summary>
        [DatanormIntegerValue(Order = 7, MaxLength = 3)]
        public int CopperRawPrice
        {
            get { return _copperRawPrice; }
            set
            {
                _copperRawPrice = value;
                // Assigning 0 raises the flag, so an explicit zero rate differs from an unset one.
                ShouldSerializeCopperRawPrice = true;
            }
        }

        public bool ShouldSerializeCopperRawPrice { get; set; }

        /// <summary>
        /// Copper weight per kg of usage length or m² as basis of calculation for copper-based prices
        /// </summary>
        [DatanormDecimalValue(Order = 8, DigitsBeforeComma = 4, DigitsAfterComma = 2)]
        public decimal CopperWeight
        {
            get { return _copperWeight; }
            set
            {
                _copperWeight = value;
                // Decimal values such as 1234.56 fit the declared four-plus-two digit shape; zero
                // still raises the flag.
                ShouldSerializeCopperWeight = true;
            }
        }

        public bool ShouldSerializeCopperWeight { get; set; }

        /// <summary>
        /// EAN code for the article
        /// </summary>
        [DatanormStringValue(Order = 9, MaxLength = 40)]
        public string Ean
        {
            get { return _ean; }
            set
            {
                _ean = value;
                // When it is not blank and its record matched, the importer copies this value to
                // CommerceProperties.EanGtinArticleNumber; no other field of this record is read
                // there.
                ShouldSerializeEan = true;
            }
        }

        public bool ShouldSerializeEan { get; set; }

        /// <summary>
        /// Graphics file reference
        /// </summary>
        [DatanormStringValue(Order = 10, MaxLength = 12)]
        public string GraphicsReference
        {
            get { return _graphicsReference; }
            set
            {
                _graphicsReference = value;
                ShouldSerializeGraphicsReference = true;
            }
        }

        public bool ShouldSerializeGraphicsReference { get; set; }

        /// <summary>
        /// Product group according to VDN
        /// </summary>
        [DatanormStringValue(Order = 11, MaxLength = 10)]
        public string ProductGroup
        {
            get { return _productGroup; }
            set
            {
                _productGroup = value;
                ShouldSerializeProductGroup = true;
            }
        }

        public bool ShouldSerializeProductGroup { get; set; }

        /// <summary>
        /// <see cref="CostType"/>
        /// </summary>
        [DatanormEnumValue(Order = 12)]
        public CostType CostType { get; set; }

        /// <summary>
        /// Minimum order quantity
        /// </summary>
        [DatanormIntegerValue(Order = 13, MaxLength = 5)]
        public int OrderAmount
        {
            get { return _orderAmount; }
            set
            {
                _orderAmount = value;
                // Zero raises the flag like any other value.
                ShouldSerializeOrderAmount = true;
            }
        }

        public bool ShouldSerializeOrderAmount { get; set; }

        /// <summary>
        /// Supplier number as product file creator
        /// </summary>
        [DatanormStringValue(Order = 14, MaxLength = 4)]
        public string CreatorReferenceNumber
        {
            get { return _creatorReferenceNumber; }
            set
            {
                _creatorReferenceNumber = value;
                ShouldSerializeCreatorReferenceNumber = true;
            }
        }

        public bool ShouldSerializeCreatorReferenceNumber { get; set; }

        /// <summary>
        /// Part of the article number at the creators for position-controlled length approach
        /// </summary>
        [DatanormStringValue(Order = 15, MaxLength = 17)]
        public string ReferenceNumber
        {
            get { return _referenceNumber; }
            set
            {
                _referenceNumber = value;
                // Last flagged field; like the others it starts false for a new record.
                ShouldSerializeReferenceNumber = true;
            }
        }

        public bool ShouldSerializeReferenceNumber { get; set; }
    }
}
