
namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.BestPosition
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class UnterPosNr_Field : GAEB_Field_num
	{
		public override string GetName()
		{
			return "UnterPosNr";
		}

		private decimal? _Value;
		public override decimal? Value
		{
			set
			{
				if (this._Valid(value))
				{
					this._Value = value;
				}
			}

			get
			{
				return this._Value;
			}
		}

		public override bool Valid()
		{
			return this._Valid(_Value);
		}

		private bool _Valid(decimal? valueToSet)
		{
			if (valueToSet == null)
			{
				return false;
			}
			if (this.ToFormatString(valueToSet).Length > 6)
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
			if (_Value != null)
			{
				return ToFormatString(_Value, gaeb2000OutputTransformer, parentName);
			}

			return string.Empty;
		}

		public override void SetFromString(string valueToSet)
		{
			decimal value;

			if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out value))
			{
			    _Value = value; 
			}
		}

		private string ToFormatString(decimal? numValue)
		{
			return this.ToFormatString(numValue, null, null);
		}

		private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			var transformedOutput = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
			if (transformedOutput != null)
			{
				return transformedOutput;
			}

			return string.Format("{0:0}", numValue);
		}

		public UnterPosNr_Field(int givenOrder)
		{
			this.Order = givenOrder;
		}
	}
}
