using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V5.Enums;
using System;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    /// <summary>
    /// Price information for the article
    /// </summary>
    public class PriceRecord : RecordBase
    {
        /// <summary>
        /// Record type
        /// </summary>
        [DatanormRecordType(Order = 0)]
        public override RecordType RecordType => Common.Enums.RecordType.PriceRecord;

        /// <summary>
        /// This is null until assigned. Order 1 follows the record type at Order 0, and the Order
        /// values give the field sequence within the record.
        /// </summary>
        private string _articleNumber = default;
        /// <summary>
        /// Article number of the article
        /// </summary>
        [DatanormStringValue(Order = 1, MaxLength = 15)]
        public string ArticleNumber
        {
            get
            {
                return _articleNumber;
            }
            set
            {
                _articleNumber = value;
                // The flag marks the field as assigned even when the value is null or longer than
                // the declared 15 characters. No length check happens here.
                ShouldSerializeArticleNumber = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeArticleNumber { get; set; }

        /// <summary>
        /// Represents the current situation of the quotation price of the article in the ERP software of the manufacturer
        /// </summary>
        [DatanormEnumValue(Order = 2)]
        public PriceMark PriceMark { get; set; }

        /// <summary>
        /// A default of 0 is a quantity the price cannot sensibly refer to. The flag tells an unset
        /// base apart from an explicit 0.
        /// </summary>
        private int _priceBase = default;
        /// <summary>
        /// Quantity of the article to which the price refers
        /// </summary>
        [DatanormIntegerValue(Order = 3, MaxLength = 6)]
        public int PriceBase
        {
            get
            {
                return _priceBase;
            }
            set
            {
                _priceBase = value;
                // The attribute declares at most 6 digits, but the setter checks no range.
                ShouldSerializePriceBase = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializePriceBase { get; set; }

        /// <summary>
        /// The attribute declares 8 digits before and 2 after the comma. For example, 149.90
        /// matches that shape.
        /// </summary>
        private decimal _price = default;
        /// <summary>
        /// Valid price for the article and the referenced price base
        /// </summary>
        [DatanormDecimalValue(Order = 4, DigitsBeforeComma = 8, DigitsAfterComma = 2)]
        public decimal Price
        {
            get
            {
                return _price;
            }
            set
            {
                _price = value;
                // Once any price is assigned, including 0, ShouldSerializePrice stays true.
                ShouldSerializePrice = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializePrice { get; set; }

        /// <summary>
        /// This has a declared maximum of 4 characters and is null until set.
        /// </summary>
        private string _DiscountGroup = default;
        /// <summary>
        /// Designates group of discounts that forms a basic discount structure
        /// </summary>
        [DatanormStringValue(Order = 5, MaxLength = 4)]
        public string DiscountGroup
        {
            get
            {
                return _DiscountGroup;
            }
            set
            {
                _DiscountGroup = value;
                // The flag is set on every assignment, including null.
                ShouldSerializeDiscountGroup = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeDiscountGroup { get; set; }

        /// <summary>
        /// Basis for the calculation of the first discount
        /// </summary>
        [DatanormEnumValue(Order = 6)]
        public DiscountType DiscountType01 { get; set; }

        /// <summary>
        /// The variable-length decimal attribute declares no digit counts, unlike Price. The
        /// matching DiscountType01 enum has no flag of its own.
        /// </summary>
        private decimal _Discount01 = default;
        /// <summary>
        /// First discount. The discounts can be applied to the gross price or step by step (in the order of occurrence of the discounts in combination). Valid only in conjunction with DISCOUNT-TYPE 01
        /// </summary>
        [DatanormVariableLengthDecimalValue(Order = 7)]
        public decimal Discount01
        {
            get
            {
                return _Discount01;
            }
            set
            {
                _Discount01 = value;
                // Assigning 0 still marks the discount as present.
                ShouldSerializeDiscount01 = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeDiscount01 { get; set; }

        /// <summary>
        /// Basis for the calculation of the second discount
        /// </summary>
        [DatanormEnumValue(Order = 8)]
        public DiscountType DiscountType02 { get; set; }

        /// <summary>
        /// This mirrors Discount01 and pairs with DiscountType02.
        /// </summary>
        private decimal _Discount02 = default;
        /// <summary>
        /// Second discount. The discounts can be applied to the gross price or step by step (in the order of occurrence of the discounts in combination). Valid only in conjunction with DISCOUNT-TYPE 02
        /// </summary>
        [DatanormVariableLengthDecimalValue(Order = 9)]
        public decimal Discount02
        {
            get
            {
                return _Discount02;
            }
            set
            {
                _Discount02 = value;
                // The flag is raised on any assignment.
                ShouldSerializeDiscount02 = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeDiscount02 { get; set; }

        /// <summary>
        /// Basis for the calculation of the third discount
        /// </summary>
        [DatanormEnumValue(Order = 10)]
        public DiscountType DiscountType03 { get; set; }

        /// <summary>
        /// This mirrors Discount01 and pairs with DiscountType03.
        /// </summary>
        private decimal _Discount03 = default;
        /// <summary>
        /// Third discount. The discounts can be applied to the gross price or step by step (in the order of occurrence of the discounts in combination). Valid only in conjunction with DISCOUNT-TYPE 03
        /// </summary>
        [DatanormVariableLengthDecimalValue(Order = 11)]
        public decimal Discount03
        {
            get
            {
                return _Discount03;
            }
            set
            {
                _Discount03 = value;
                // The flag is raised on any assignment.
                ShouldSerializeDiscount03 = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeDiscount03 { get; set; }

        /// <summary>
        /// The default is DateTime.MinValue. Without the flag, an unset date cannot be told apart
        /// from that value.
        /// </summary>
        private DateTime _priceModifiedDate = default;
        /// <summary>
        /// Date when the price of the article was last modified.
        /// </summary>
        [DatanormDateValue(Order = 12)]
        public DateTime PriceModifiedDate
        {
            get
            {
                return _priceModifiedDate;
            }
            set
            {
                _priceModifiedDate = value;
                // Any assigned date, including the default, raises the flag.
                ShouldSerializePriceModifiedDate = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializePriceModifiedDate { get; set; }
    }
}
