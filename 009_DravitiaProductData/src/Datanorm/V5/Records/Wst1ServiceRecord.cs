using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V5.Enums;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    /// <summary>
    /// Weight and surface of top material
    /// </summary>
    public class Wst1ServiceRecord : ServiceRecord
    {
        /// <summary>
        /// Identifier
        /// </summary>
        [DatanormConstantValue(Order = 2)]
        public override string Indicator => "WST1";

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
        /// This has a declared maximum of 15 characters.
        /// </summary>
        private string _MaterialNumber = default;
        /// <summary>
        /// Material number
        /// </summary>
        [DatanormStringValue(Order = 4, MaxLength = 15)]
        public string MaterialNumber
        {
            get
            {
                return _MaterialNumber;
            }
            set
            {
                _MaterialNumber = value;
                // The flag is raised on any assignment.
                ShouldSerializeMaterialNumber = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeMaterialNumber { get; set; }

        /// <summary>
        /// The attribute declares 5 digits before and 3 after the comma. For example, 12.345 fits
        /// that shape.
        /// </summary>
        private decimal _tradingWeight = default;
        /// <summary>
        /// Trading weight of top material (way of calculation is up to the supplier (Surface * Sheet thickness * Density))
        /// </summary>
        [DatanormDecimalValue(Order = 5, DigitsBeforeComma = 5, DigitsAfterComma = 3)]
        public decimal TradingWeight
        {
            get
            {
                return _tradingWeight;
            }
            set
            {
                _tradingWeight = value;
                // The flag is raised on any assignment, including 0.
                ShouldSerializeTradingWeight = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeTradingWeight { get; set; }

        /// <summary>
        /// This has the same declared shape as TradingWeight.
        /// </summary>
        private decimal _DinWeight = default;
        /// <summary>
        /// DIN-conformant weight in kg corresponding to the set density as per the DIN table (Surface * Sheet thickness * Density)
        /// </summary>
        [DatanormDecimalValue(Order = 6, DigitsBeforeComma = 5, DigitsAfterComma = 3)]
        public decimal DinWeight
        {
            get
            {
                return _DinWeight;
            }
            set
            {
                _DinWeight = value;
                // The flag is raised on any assignment.
                ShouldSerializeDinWeight = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeDinWeight { get; set; }

        /// <summary>
        /// The attribute declares 7 digits before and 3 after the comma.
        /// </summary>
        private decimal _SurfaceCircumference = default;
        /// <summary>
        /// Surface calculated with circumference. The surface calculation is based on the external circumference. For holes, or precise definition, see the technical specifications
        /// </summary>
        [DatanormDecimalValue(Order = 7, DigitsBeforeComma = 7, DigitsAfterComma = 3)]
        public decimal SurfaceCircumference
        {
            get
            {
                return _SurfaceCircumference;
            }
            set
            {
                _SurfaceCircumference = value;
                // The flag is raised on any assignment.
                ShouldSerializeSurfaceCircumference = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeSurfaceCircumference { get; set; }

        /// <summary>
        /// This has the same declared shape as SurfaceCircumference.
        /// </summary>
        private decimal _SurfaceMechanical = default;
        /// <summary>
        /// Surface calculated mechanically. For holes, or precise definition, see the technical specifications. Surface mechanically = Working width x Length
        /// </summary>
        [DatanormDecimalValue(Order = 8, DigitsBeforeComma = 7, DigitsAfterComma = 3)]
        public decimal SurfaceMechanical
        {
            get
            {
                return _SurfaceMechanical;
            }
            set
            {
                _SurfaceMechanical = value;
                // The flag is raised on any assignment.
                ShouldSerializeSurfaceMechanical = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeSurfaceMechanical { get; set; }

        /// <summary>
        /// Manufacturer-specific information on the profiling of the pattern, e.g. possibility of material change from standard (100%) weights
        /// </summary>
        [DatanormEnumValue(Order = 9)]
        public ProfileFlag ProfileFlag { get; set; }

        /// <summary>
        /// The attribute declares 7 digits before and 3 after the comma. ProfileFlag before it is
        /// an enum without a flag.
        /// </summary>
        private decimal _ProfileArea = default;
        /// <summary>
        /// Surface, mechanically, maximum profile rated by profiling flag
        /// </summary>
        [DatanormDecimalValue(Order = 10, DigitsBeforeComma = 7, DigitsAfterComma = 3)]
        public decimal ProfileArea
        {
            get
            {
                return _ProfileArea;
            }
            set
            {
                _ProfileArea = value;
                // The flag is raised on any assignment.
                ShouldSerializeProfileArea = true;
            }
        }
        /// <summary>
        /// Should serialize getter
        /// </summary>
        public bool ShouldSerializeProfileArea { get; set; }
    }
}
