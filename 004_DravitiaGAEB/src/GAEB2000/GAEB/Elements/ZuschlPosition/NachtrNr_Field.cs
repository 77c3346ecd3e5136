using System.CodeDom.Compiler;
using System;
namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.ZuschlPosition
{
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class NachtrNr_Field : GAEB_Field_num
	{
		public override string GetName()
		{
			return "NachtrNr";
		}
		private decimal? _Value;
		public override decimal? Value
		{
			get
			{
				return _Value;
			}
			set
			{
				if(_Valid(value)) _Value = value;
			}
		}
		public override bool Valid()
		{
			return _Valid(_Value); 
		}
		private bool _Valid(decimal? valueToSet)
		{
			if(!valueToSet.HasValue) return false;
			if(this.ToFormatString(valueToSet).Length > 2) return false;
			return true;
		}
		public override string ToString()
		{
			return ToString(null, null);
		}
		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			if (_Value.HasValue) return ToFormatString(_Value, gaeb2000OutputTransformer, parentName);
			return string.Empty;
		}
		public override void SetFromString(string valueToSet)
		{
			decimal numeric;
			if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out numeric))
				_Value = numeric;
		}
		private string ToFormatString(decimal? numValue)
		{
			return ToFormatString(numValue, null, null);
		}
		private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			var outputTransformed = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, this.GetName(), parentName);
			if(outputTransformed != null) return outputTransformed;
			return String.Format("{0:0}", numValue);
		}

		#region Factory
		public NachtrNr_Field(int givenOrder)
		{
			this.Order = givenOrder;
		}
		#endregion
	}
}
