/*
 * Models one price-change line with up to three articles. Each article has its own article number,
 * price indicator, price and three discount flag/value pairs. The articles are laid out as
 * consecutive blocks of nine fields at positions 2–10, 11–19 and 20–28, after the record type and
 * the processing flag. Each property's position and width come from an attribute whose Order ties
 * it into the column sequence. Every non-enum value sits behind a backing field whose setter also
 * raises a matching ShouldSerialize flag, so an assigned value can be told apart from a default
 * that was never set. Enum fields have no such flag and simply hold the enum's default until
 * assigned.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V4.Enums;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    /// <summary>
    /// Order values here run from 0 to 28 without gaps. Adding a field in the middle means
    /// renumbering everything after it so the later blocks keep their relative positions.
    /// </summary>
    public class PriceChangeRecord : RecordBase
    {
        /// <summary>
        /// Fixed at position 0 and read-only, so every instance reports itself as a price record
        /// whatever its contents.
        /// </summary>
        [DatanormRecordType(Order = 0)]
        public override RecordType RecordType => RecordType.PriceRecord;

        /// <summary>
        /// Applies to the whole record, not to a single article block; the three blocks have no
        /// processing flag of their own.
        /// </summary>
        [DatanormEnumValue(Order = 1)]
        public PriceChangeProcessingFlag PriceChangeProcessingFlag { get; set; }

        private string _articleNumber01;
        /// <summary>
        /// The 15-character cap lives only in the attribute. The setter neither trims nor checks
        /// length, so a longer string is stored exactly as given.
        /// </summary>
        [DatanormStringValue(Order = 2, MaxLength = 15)]
        public string ArticleNumber01
        {
            get => _articleNumber01;
            set
            {
                _articleNumber01 = value;
                // Because the flag is raised inside the setter, assigning null or an empty string
                // also counts as set. Only never touching the property leaves the flag false.
                ShouldSerializeArticleNumber01 = true;
            }
        }
        /// <summary>
        /// The flag has a public setter, so a caller can clear it after assigning and suppress the
        /// value without resetting the backing field.
        /// </summary>
        public bool ShouldSerializeArticleNumber01 { get; set; } = false;

        [DatanormEnumValue(Order = 3)]
        public PriceIndicator PriceIndicator01 { get; set; }

        private decimal _price01;
        /// <summary>
        /// Six digits before and two after the decimal point, so 999999.99 is the widest value the
        /// declaration describes. An assigned 0 differs from an unset price only through
        /// ShouldSerializePrice01.
        /// </summary>
        [DatanormDecimalValue(Order = 4, DigitsBeforeComma = 6, DigitsAfterComma = 2)]
        public decimal Price01
        {
            get => _price01;
            set
            {
                _price01 = value;
                ShouldSerializePrice01 = true;
            }
        }
        public bool ShouldSerializePrice01 { get; set; } = false;

        /// <summary>
        /// Each of the discounts a, b and c is preceded by its own flag enum at the Order just
        /// before it, so a flag and its value always sit as an adjacent pair.
        /// </summary>
        [DatanormEnumValue(Order = 5)]
        public PriceChangeDiscountFlag PriceChangeDiscountFlag01a { get; set; }

        private StringOrDecimalValue _discount01a;
        /// <summary>
        /// Unlike slots b and c, the first discount slot takes a StringOrDecimalValue, which holds
        /// either text of at most 4 characters or a number.
        /// </summary>
        [DatanormStringOrDecimalValue(Order = 6, StringMaxLength = 4)]
        public StringOrDecimalValue Discount01a
        {
            get => _discount01a;
            set
            {
                _discount01a = value;
                ShouldSerializeDiscount01a = true;
            }
        }
        public bool ShouldSerializeDiscount01a { get; set; } = false;

        [DatanormEnumValue(Order = 7)]
        public PriceChangeDiscountFlag PriceChangeDiscountFlag01b { get; set; }

        private decimal _discount01b;
        /// <summary>
        /// A variable-length decimal with no declared digit counts, unlike the fixed six-plus-two
        /// width of Price01.
        /// </summary>
        [DatanormVariableLengthDecimalValue(Order = 8)]
        public decimal Discount01b
        {
            get => _discount01b;
            set
            {
                _discount01b = value;
                ShouldSerializeDiscount01b = true;
            }
        }
        public bool ShouldSerializeDiscount01b { get; set; } = false;

        [DatanormEnumValue(Order = 9)]
        public PriceChangeDiscountFlag PriceChangeDiscountFlag01c { get; set; }

        private decimal _discount01c;
        [DatanormVariableLengthDecimalValue(Order = 10)]
        public decimal Discount01c
        {
            get => _discount01c;
            set
            {
                _discount01c = value;
                ShouldSerializeDiscount01c = true;
            }
        }
        public bool ShouldSerializeDiscount01c { get; set; } = false;

        /// <summary>
        /// The second article block repeats the first exactly, shifted by nine positions to Order
        /// 11–19. Keep all three blocks in step when changing one of them.
        /// </summary>
        private string _articleNumber02;
        [DatanormStringValue(Order = 11, MaxLength = 15)]
        public string ArticleNumber02
        {
            get => _articleNumber02;
            set
            {
                _articleNumber02 = value;
                ShouldSerializeArticleNumber02 = true;
            }
        }
        public bool ShouldSerializeArticleNumber02 { get; set; } = false;

        [DatanormEnumValue(Order = 12)]
        public PriceIndicator PriceIndicator02 { get; set; }

        private decimal _price02;
        [DatanormDecimalValue(Order = 13, DigitsBeforeComma = 6, DigitsAfterComma = 2)]
        public decimal Price02
        {
            get => _price02;
            set
            {
                _price02 = value;
                ShouldSerializePrice02 = true;
            }
        }
        public bool ShouldSerializePrice02 { get; set; } = false;

        [DatanormEnumValue(Order = 14)]
        public PriceChangeDiscountFlag PriceChangeDiscountFlag02a { get; set; }

        private StringOrDecimalValue _discount02a;
        [DatanormStringOrDecimalValue(Order = 15, StringMaxLength = 4)]
        public StringOrDecimalValue Discount02a
        {
            get => _discount02a;
            set
            {
                _discount02a = value;
                ShouldSerializeDiscount02a = true;
            }
        }
        public bool ShouldSerializeDiscount02a { get; set; } = false;

        [DatanormEnumValue(Order = 16)]
        public PriceChangeDiscountFlag PriceChangeDiscountFlag02b { get; set; }

        private decimal _discount02b;
        [DatanormVariableLengthDecimalValue(Order = 17)]
        public decimal Discount02b
        {
            get => _discount02b;
            set
            {
                _discount02b = value;
                ShouldSerializeDiscount02b = true;
            }
        }
        public bool ShouldSerializeDiscount02b { get; set; } = false;

        [DatanormEnumValue(Order = 18)]
        public PriceChangeDiscountFlag PriceChangeDiscountFlag02c { get; set; }

        private decimal _discount02c;
        [DatanormVariableLengthDecimalValue(Order = 19)]
        public decimal Discount02c
        {
            get => _discount02c;
            set
            {
                _discount02c = value;
                ShouldSerializeDiscount02c = true;
            }
        }
        public bool ShouldSerializeDiscount02c { get; set; } = false;

        /// <summary>
        /// Third and last block, Order 20–28; a fourth article needs another record instance.
        /// </summary>
        private string _articleNumber03;
        [DatanormStringValue(Order = 20, MaxLength = 15)]
        public string ArticleNumber03
        {
            get => _articleNumber03;
            set
            {
                _articleNumber03 = value;
                ShouldSerializeArticleNumber03 = true;
            }
        }
        public bool ShouldSerializeArticleNumber03 { get; set; } = false;

        [DatanormEnumValue(Order = 21)]
        public PriceIndicator PriceIndicator03 { get; set; }

        private decimal _price03;
        [DatanormDecimalValue(Order = 22, DigitsBeforeComma = 6, DigitsAfterComma = 2)]
        public decimal Price03
        {
            get => _price03;
            set
            {
                _price03 = value;
                ShouldSerializePrice03 = true;
            }
        }
        public bool ShouldSerializePrice03 { get; set; } = false;

        [DatanormEnumValue(Order = 23)]
        public PriceChangeDiscountFlag PriceChangeDiscountFlag03a { get; set; }

        private StringOrDecimalValue _discount03a;
        [DatanormStringOrDecimalValue(Order = 24, StringMaxLength = 4)]
        public StringOrDecimalValue Discount03a
        {
            get => _discount03a;
            set
            {
                _discount03a = value;
                ShouldSerializeDiscount03a = true;
            }
        }
        public bool ShouldSerializeDiscount03a { get; set; } = false;

        [DatanormEnumValue(Order = 25)]
        public PriceChangeDiscountFlag PriceChangeDiscountFlag03b { get; set; }

        private decimal _discount03b;
        [DatanormVariableLengthDecimalValue(Order = 26)]
        public decimal Discount03b
        {
            get => _discount03b;
            set
            {
                _discount03b = value;
                ShouldSerializeDiscount03b = true;
            }
        }
        public bool ShouldSerializeDiscount03b { get; set; } = false;

        [DatanormEnumValue(Order = 27)]
        public PriceChangeDiscountFlag PriceChangeDiscountFlag03c { get; set; }

        private decimal _discount03c;
        [DatanormVariableLengthDecimalValue(Order = 28)]
        public decimal Discount03c
        {
            get => _discount03c;
            set
            {
                _discount03c = value;
                ShouldSerializeDiscount03c = true;
            }
        }
        public bool ShouldSerializeDiscount03c { get; set; } = false;
    }
}
