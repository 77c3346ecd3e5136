using System;
using Dravitia.GAEB.ANTLR;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KatWaehrung
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Kurs_Field : GAEB_Field_num
    {
        private decimal? _Value;

        public override string GetName()
        {
            return "Kurs";
        }

        public override decimal? Value
        {
            get { return _Value; }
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
            if (!valueToSet.HasValue)
            {
                return false;
            }
            if (ToFormatString(valueToSet).Length > 12)
            {
                return false;
            }
            return true;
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
            decimal tempParseValue;
            if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out tempParseValue))
            {
                _Value = tempParseValue;
            }
        }

        private string ToFormatString(decimal? numValue)
        {
            return ToFormatString(numValue, null, null);
        }

        private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            string transformedValue = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
            if (transformedValue != null)
            {
                return transformedValue;
            }
            return string.Format("{0:0.000000}", numValue)
                .TrimEnd(new char[] { '0' })
                .TrimEnd(new char[] { ',' })
                .TrimEnd(new char[] { '.' })
                .Replace(',', '.');
        }

        public Kurs_Field(int givenOrder)
        {
            Order = givenOrder;
        }
    }
}
