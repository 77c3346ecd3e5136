using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.LVInfo
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class SummePsch_Field : GAEB_Field_num
    {
        private decimal? _Value;
        public override string GetName()
        {
            return "SummePsch";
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
            return this._Valid(this._Value);
        }
        private bool _Valid(decimal? valueToSet)
        {
            if (!valueToSet.HasValue)
            {
                return false;
            }
            if (ToFormatString(valueToSet).Length > 14)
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
			decimal parsedValue;
			if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out parsedValue))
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
            // Check for outputTransformerMethods
            var transformationResult = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
			if (transformationResult != null)
			{
				return transformationResult;
			}
			// Remove zeroes at the end, but keep the rest. Avoid scientific notation
			return string.Format("{0:0.00}", numValue).TrimEnd('0').TrimEnd(',').TrimEnd('.').Replace(',', '.');
		}
		public SummePsch_Field(int givenOrder)
        {
            this.Order = givenOrder;
        }
    }
}
