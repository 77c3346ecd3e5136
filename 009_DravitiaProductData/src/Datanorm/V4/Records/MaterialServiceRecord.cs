/*
 * Defines a material service record on top of ServiceRecord. It overrides Indicator with a fixed
 * text and adds an article number, weights, surface values, a profile flag, a profile area and a
 * material number at Orders 3 to 10. Each assignable value has its own flag raised by its setter,
 * so it can be seen which measurements were supplied. ProfileFlag, an enum, has no flag.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.V4.Enums;

namespace Dravitia.ProductData.Datanorm.V4.Records
{
    public class MaterialServiceRecord : ServiceRecord
    {
        private string _articleNumber;
        private decimal _tradingWeight;
        private decimal _dinWeight;
        private decimal _surfaceCircumference;
        private decimal _surfaceMechanical;
        private decimal _profileArea;
        private string _materialNumber;

        /// <summary>
        /// The override pins Order 2 to this constant, so every instance returns the same indicator
        /// whatever its other fields hold.
        /// </summary>
        [DatanormConstantValue(Order = 2)]
        public override string Indicator
        {
            get { return "WERKSTOFF-1"; }
        }

        /// <summary>
        /// Limited to 4 characters, unlike the 15-character ArticleNumber of the dimension records.
        /// </summary>
        [DatanormStringValue(Order = 3, MaxLength = 4)]
        public string ArticleNumber
        {
            get { return _articleNumber; }
            set
            {
                _articleNumber = value;
                ShouldSerializeArticleNumber = true;
            }
        }
        public bool ShouldSerializeArticleNumber { get; set; }

        /// <summary>
        /// Five integer and three fractional digits allow magnitudes up to 99999.999; DinWeight
        /// uses the same layout.
        /// </summary>
        [DatanormDecimalValue(Order = 4, DigitsBeforeComma = 5, DigitsAfterComma = 3)]
        public decimal TradingWeight
        {
            get { return _tradingWeight; }
            set
            {
                _tradingWeight = value;
                ShouldSerializeTradingWeight = true;
            }
        }
        /// <summary>
        /// Keeps a weight of 0 distinct from a weight that was never given.
        /// </summary>
        public bool ShouldSerializeTradingWeight { get; set; }

        [DatanormDecimalValue(Order = 5, DigitsBeforeComma = 5, DigitsAfterComma = 3)]
        public decimal DinWeight
        {
            get { return _dinWeight; }
            set
            {
                _dinWeight = value;
                ShouldSerializeDinWeight = true;
            }
        }
        public bool ShouldSerializeDinWeight { get; set; }

        /// <summary>
        /// Seven integer and three fractional digits allow magnitudes up to 9999999.999;
        /// SurfaceMechanical and ProfileArea share this width.
        /// </summary>
        [DatanormDecimalValue(Order = 6, DigitsBeforeComma = 7, DigitsAfterComma = 3)]
        public decimal SurfaceCircumference
        {
            get { return _surfaceCircumference; }
            set
            {
                _surfaceCircumference = value;
                ShouldSerializeSurfaceCircumference = true;
            }
        }
        public bool ShouldSerializeSurfaceCircumference { get; set; }

        [DatanormDecimalValue(Order = 7, DigitsBeforeComma = 7, DigitsAfterComma = 3)]
        public decimal SurfaceMechanical
        {
            get { return _surfaceMechanical; }
            set 
            { 
                _surfaceMechanical = value;
                ShouldSerializeSurfaceMechanical = true;
            }
        }
        public bool ShouldSerializeSurfaceMechanical { get; set; }

        [DatanormEnumValue(Order = 8)]
        public ProfileFlag ProfileFlag { get; set; }

        [DatanormDecimalValue(Order = 9, DigitsBeforeComma = 7, DigitsAfterComma = 3)]
        public decimal ProfileArea
        {
            get { return _profileArea; }
            set
            {
                _profileArea = value;
                ShouldSerializeProfileArea = true;
            }
        }
        public bool ShouldSerializeProfileArea { get; set; }

        /// <summary>
        /// Up to 15 characters, the widest length-limited string in this record.
        /// </summary>
        [DatanormStringValue(Order = 10, MaxLength = 15)]
        public string MaterialNumber
        {
            get { return _materialNumber; }
            set
            {
                _materialNumber = value;
                ShouldSerializeMaterialNumber = true;
            }
        }
        public bool ShouldSerializeMaterialNumber { get; set; }
    }
}
