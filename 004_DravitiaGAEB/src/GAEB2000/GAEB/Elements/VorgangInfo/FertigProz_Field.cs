using System;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.VorgangInfo
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class FertigProz_Field: GAEB_Field_num
    {
		public override string GetName()
		{
			return "FertigProz";
		}

		private decimal? _Value = new decimal?();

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
			if (!valueToSet.HasValue)
			{
				return false;
			}
			if (ToFormatString(valueToSet).Length > 5)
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
            if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out decimal numValue))
            {
			    _Value = numValue;
            }
		}

		private string ToFormatString(decimal? numValue)
        {
            return ToFormatString(numValue, null, null);
        }

        private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            var transformerResult = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
            if (transformerResult != null)
                return transformerResult;
            return string.Format("{0:0.00}", numValue).TrimEnd(new char[]{'0'}).TrimEnd(new char[]{','}).TrimEnd(new char[]{'.'}).Replace(',', '.');
        }

		public FertigProz_Field(int givenOrder)
		{
			Order = givenOrder;
		}
	}
}
