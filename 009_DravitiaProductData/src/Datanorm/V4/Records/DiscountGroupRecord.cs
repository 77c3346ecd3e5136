/*
 * Models a discount group record at Orders 0 to 5: an empty constant at Order 1, then a group key
 * of up to 4 characters, a discount type and amount, and a description of up to 40 characters.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V4.Enums;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    public class DiscountGroupRecord : RecordBase
    {
        private string _discountGroup;
        private decimal _discount;
        private string _description;

        [DatanormRecordType(Order = 0)]
        public override RecordType RecordType => RecordType.DiscountGroupsRecord;

        /// <summary>
        /// Always empty; it only occupies position 1 so that the group key sits at Order 2.
        /// </summary>
        [DatanormConstantValue(Order = 1)]
        public string Dummy
        {
            get { return string.Empty; }
        }

        [DatanormStringValue(Order = 2, MaxLength = 4)]
        public string DiscountGroup
        {
            get { return _discountGroup; }
            set
            {
                _discountGroup = value;
                ShouldSerializeDiscountGroup = true;
            }
        }
        public bool ShouldSerializeDiscountGroup { get; set; }

        [DatanormEnumValue(Order = 3)]
        public DiscountType DiscountType { get; set; }

        /// <summary>
        /// Uses the variable-length decimal attribute, so no digit counts are fixed here, unlike
        /// the DigitsBeforeComma/DigitsAfterComma decimals in the surcharge and service records.
        /// </summary>
        [DatanormVariableLengthDecimalValue(Order = 4)]
        public decimal Discount
        {
            get { return _discount; }
            set
            {
                _discount = value;
                ShouldSerializeDiscount = true;
            }
        }
        /// <summary>
        /// Lets a discount of 0 be told apart from a discount that was never assigned.
        /// </summary>
        public bool ShouldSerializeDiscount { get; set; }

        [DatanormStringValue(Order = 5, MaxLength = 40)]
        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                ShouldSerializeDescription = true;
            }
        }
        public bool ShouldSerializeDescription { get; set; }
    }
}
