using Dravitia.ProductData.Datanorm.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    /// <summary>
    /// Raw material conversion factor
    /// </summary>
    public class Wst2ServiceRecord : ServiceRecord
    {
        /// <summary>
        /// Identifier
        /// </summary>
        [DatanormConstantValue(Order = 2)]
        public override string Indicator => "WST2";

        /// <summary>
        /// This is null until set and has a declared maximum of 15 characters.
        /// </summary>
        private string _articleNumber = default;
        /// <summary>
        /// Article number
        /// </summary>
        [DatanormStringValue(Order = 3, MaxLength = 15)]
        public string ArticleNumber
        {
            get
            {
                return _articleNumber;
            }
            set
            {
                _articleNumber = value;
                // The flag is raised on any assignment.
                ShouldSerializeArticleNumber = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeArticleNumber { get; set; }

        /// <summary>
        /// This has a declared maximum of 4 characters.
        /// </summary>
        private string _UnitTag = default;
        /// <summary>
        /// Conversion unit
        /// </summary>
        [DatanormStringValue(Order = 4, MaxLength = 4)]
        public string UnitTag
        {
            get
            {
                return _UnitTag;
            }
            set
            {
                _UnitTag = value;
                // The flag is raised on any assignment, even null.
                ShouldSerializeUnitTag = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeUnitTag { get; set; }

        /// <summary>
        /// The attribute declares 8 digits before and 6 after the comma. For example, 0.000125 fits
        /// that shape.
        /// </summary>
        private decimal _conversionFactor = default;
        /// <summary>
        /// Saw conversion factor for range 1/10,000 (referred to sheet thickness 1 mm) for determination of trading weight based on the material supplier's price list
        /// </summary>
        [DatanormDecimalValue(Order = 5, DigitsBeforeComma = 8, DigitsAfterComma = 6)]
        public decimal ConversionFactor
        {
            get
            {
                return _conversionFactor;
            }
            set
            {
                _conversionFactor = value;
                // The flag is raised on any assignment, including 0.
                ShouldSerializeConversionFactor = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeConversionFactor { get; set; }
    }
}
