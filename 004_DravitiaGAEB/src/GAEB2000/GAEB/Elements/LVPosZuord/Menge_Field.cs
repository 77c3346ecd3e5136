using System;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.LVPosZuord
{
	#region Generated Code

	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Menge_Field : GAEB_Field_num
	{
		public override string GetName()
		{
			return "Menge";
		}

		private Decimal? _Value = null;
		public override Decimal? Value
		{
			get { return _Value; }
			set { if (_Valid(value)) { _Value = value; } }
		}

		public override bool Valid()
		{
			return _Valid(_Value);
		}

		private bool _Valid(Decimal? valueToSet)
		{
			return valueToSet != null 
			        &&  !(ToFormatString(valueToSet).Length > 12);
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
			if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out decimal parsedValue))
			{
				_Value = parsedValue;
			}
		}

		private string ToFormatString(Decimal? numValue)
		{
			return ToFormatString(numValue, null, null);
		}

		private string ToFormatString(Decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			string transformedValue = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
			if (transformedValue != null)
			{
				return transformedValue;
			}
			return string.Format("{0:0.000}", numValue).TrimEnd(new char[] { '0' }).TrimEnd(new char[] { ',' }).TrimEnd(new char[] { '.' }).Replace(',', '.');
		}

		public Menge_Field(int givenOrder)
		{
			Order = givenOrder;
		}
	}
	#endregion
}
