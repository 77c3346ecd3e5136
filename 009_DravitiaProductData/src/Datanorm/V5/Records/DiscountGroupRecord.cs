/*
 * Represents a discount group entry: a group key of up to four characters, a discount type enum, a
 * discount amount and a description. The string and decimal fields set their ShouldSerialize flags
 * when assigned, while DiscountType has no flag.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V5.Enums;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    public class DiscountGroupRecord : RecordBase
    {
        [DatanormRecordType(Order = 0)]
        public override RecordType RecordType => RecordType.DiscountGroupsRecord;

        private string _discountGroup;
        [DatanormStringValue(Order = 1, MaxLength = 4)]
        public string DiscountGroup
        {
            get => _discountGroup;
            set { _discountGroup = value; ShouldSerializeDiscountGroup = true; }
        }
        public bool ShouldSerializeDiscountGroup { get; set; }

        [DatanormEnumValue(Order = 2)]
        public DiscountType DiscountType { get; set; }

        private decimal _discount;
        /// <summary>
        /// Unlike the fixed-digit decimal fields elsewhere, this one uses a variable-length
        /// attribute that sets no digit counts, so the property itself places no bound on the
        /// amount's size or precision.
        /// </summary>
        [DatanormVariableLengthDecimalValue(Order = 3)]
        public decimal Discount
        {
            get => _discount;
            set { _discount = value; ShouldSerializeDiscount = true; }
        }
        public bool ShouldSerializeDiscount { get; set; }

        private string _Description;
        [DatanormStringValue(Order = 4, MaxLength = 40)]
        public string Description
        {
            get => _Description;
            set { _Description = value; ShouldSerializeDescription = true; }
        }
        public bool ShouldSerializeDescription { get; set; }
    }
}
