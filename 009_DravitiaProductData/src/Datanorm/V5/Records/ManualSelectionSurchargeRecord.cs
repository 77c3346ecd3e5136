using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V5.Enums;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    /// <summary>
    /// Manual selection surcharge
    /// </summary>
    public abstract class ManualSelectionSurchargeRecord : SurchargeRecord
    {
        /// <summary>
        /// Working flag
        /// </summary>
        [DatanormConstantValue(Order = 4)]
        public override string WorkingFlag => "1";

        /// <summary>
        /// The backing field starts as null, and ShouldSerializeAdditionalText stays false until
        /// the setter runs. Reading the property alone does not tell you whether a value was
        /// assigned.
        /// </summary>
        private string _additionalText = default;
        /// <summary>
        /// Additional text
        /// </summary>
        [DatanormStringValue(Order = 5, MaxLength = 40)]
        public string AdditionalText
        {
            get
            {
                return _additionalText;
            }
            set
            {
                _additionalText = value;
                // Any assignment marks the field for output, including null or an empty string.
                // Only the caller can clear the flag again.
                ShouldSerializeAdditionalText = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeAdditionalText { get; set; }

        /// <summary>
        /// This follows the same pattern as AdditionalText: null until set, and the setter raises
        /// ShouldSerializeDisplayText.
        /// </summary>
        private string _DisplayText = default;
        /// <summary>
        /// Display text
        /// </summary>
        [DatanormStringValue(Order = 6, MaxLength = 40)]
        public string DisplayText
        {
            get
            {
                return _DisplayText;
            }
            set
            {
                _DisplayText = value;
                // Setting the text to null still leaves the flag true, so "assigned" and "has
                // content" are separate states.
                ShouldSerializeDisplayText = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeDisplayText { get; set; }

        /// <summary>
        /// Header designation
        /// </summary>
        [DatanormEnumValue(Order = 7)]
        public SurchargeTypeWithScale SurchargeTypeWithScale { get; set; }

        /// <summary>
        /// Mark for surcharge or discount with fixed length
        /// </summary>
        [DatanormEnumValue(Order = 8)]
        public SurchargeOrDiscountMark SurchargeOrDiscountMark { get; set; }

        /// <summary>
        /// Price type of the surcharge
        /// </summary>
        [DatanormEnumValue(Order = 9)]
        public SurchargePriceType SurchargePriceType { get; set; }

        /// <summary>
        /// The default of 0 cannot be told apart from an explicit 0 by the value.
        /// ShouldSerializePriceUnit records which one it is.
        /// </summary>
        private int _priceUnit = default;
        /// <summary>
        /// Quantity of the article to which the surcharge refers
        /// </summary>
        [DatanormIntegerValue(Order = 10, MaxLength = 6)]
        public int PriceUnit
        {
            get
            {
                return _priceUnit;
            }
            set
            {
                _priceUnit = value;
                // The attribute declares at most 6 digits. The setter accepts any int, so a larger
                // or negative value is not rejected here.
                ShouldSerializePriceUnit = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializePriceUnit { get; set; }

        /// <summary>
        /// The attribute declares 8 digits before and 2 after the comma. For example, 12.5 fits
        /// that shape, but a value with more fractional digits exceeds it.
        /// </summary>
        private decimal _percentOrAmount = default;
        /// <summary>
        /// Surcharge in % or as price
        /// </summary>
        [DatanormDecimalValue(Order = 11, DigitsBeforeComma = 8, DigitsAfterComma = 2)]
        public decimal PercentOrAmount
        {
            get
            {
                return _percentOrAmount;
            }
            set
            {
                _percentOrAmount = value;
                // Assigning 0 still flags the field. Leave it unset to keep it unflagged.
                ShouldSerializePercentOrAmount = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializePercentOrAmount { get; set; }

        /// <summary>
        /// The attribute declares only 2 digits, while the setter accepts any int.
        /// </summary>
        private int _SortIndicator = default;
        /// <summary>
        /// Optional sort information to represent surcharges in a defined order. Thus ensuring that the deduction of %-surcharges is made from the same base
        /// </summary>
        [DatanormIntegerValue(Order = 12, MaxLength = 2)]
        public int SortIndicator
        {
            get
            {
                return _SortIndicator;
            }
            set
            {
                _SortIndicator = value;
                // The flag is raised on every assignment, whatever the value.
                ShouldSerializeSortIndicator = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeSortIndicator { get; set; }

        /// <summary>
        /// Indicates to which surcharge or discount the % relates
        /// </summary>
        [DatanormEnumValue(Order = 13)]
        public SurchargeBaseIndicator SurchargeBaseIndicator { get; set; }
    }
}
