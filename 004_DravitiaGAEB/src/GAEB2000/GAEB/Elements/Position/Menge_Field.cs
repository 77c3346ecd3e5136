using System;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Position
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Menge_Field : GAEB_Field_num
    {
        private decimal? _Value;
        public override string GetName()
        {
            return "Menge";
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

        public override bool Valid()
        {
            return _Valid(_Value);
        }

        private bool _Valid(decimal? valueToSet)
        {
            return valueToSet != null && !(ToFormatString(valueToSet).Length > 12);
        }

        public override string ToString()
        {
            return ToString(null, null);
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {            
            if (_Value != null)
            {
            return ToFormatString(_Value, gaeb2000OutputTransformer, parentName);
            }

            return string.Empty;
        }

        public override void SetFromString(string valueToSet)
        {
            if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out var parsedValue))
            {
                _Value = parsedValue;
            }
        }

        private string ToFormatString(decimal? numValue)
        {
            return ToFormatString(numValue, null, null);
        }

        private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            var transformString = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
            if (transformString != null)
            {
                return transformString;
            }

            return string.Format("{0:0.000}", numValue).TrimEnd('0').TrimEnd(',').TrimEnd('.').Replace(',', '.');
        }

    public Menge_Field(int givenOrder)
    {
    Order = givenOrder;
    }
}
}
