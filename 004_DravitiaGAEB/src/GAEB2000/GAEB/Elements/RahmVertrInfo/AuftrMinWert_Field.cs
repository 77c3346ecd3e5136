using Dravitia.GAEB.GAEB2000;
using Dravitia.Calculator;
using System;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.RahmVertrInfo
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class AuftrMinWert_Field : GAEB_Field_num
    {
        private decimal? _Value { get; set; }

        public override string GetName()
        {
            return "AuftrMinWert";
        }

        public override decimal? Value
        {
            get
            {
                return _Value;
            }

            set
            {
                if (_Valid(value))
                {
                    _Value = value;
                }
            }
        }

        //ZAHL14.2.VZ ist [0-9]{0,12}\,[0-9]{0,2}\U{45}?
        public override bool Valid()
        {
            return _Valid(_Value);
        }

        private bool _Valid(decimal? valueToSet)
        {
            return valueToSet.HasValue
                && !(ToFormatString(valueToSet).Length > 14);
        }

        public override string ToString()
        {
            return ToString(null, null);
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            if (_Value.HasValue)
            {
                return ToFormatString(_Value, gaeb2000OutputTransformer, parentName);
            }
            return string.Empty;
        }

        public override void SetFromString(string valueToSet)
        {
            decimal number;
            if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out number))
            {
                _Value = number;
            }
        }

        private string ToFormatString(decimal? numValue)
        {
            return ToFormatString(numValue, null, null);
        }

        private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            var transformedValue = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
            return transformedValue ?? string.Format("{0:0.00}", numValue).TrimEnd('0').TrimEnd(',').TrimEnd('.').Replace(",", ".");
        }
        public AuftrMinWert_Field(int givenOrder)
        {
            Order = givenOrder;
        }
    }
}
