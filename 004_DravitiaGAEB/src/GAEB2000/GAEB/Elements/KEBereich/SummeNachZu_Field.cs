using System.CodeDom.Compiler;
using System;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KEBereich
{
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class SummeNachZu_Field : GAEB_Field_num
	{
	    private decimal? _Value;

		public override string GetName()
		{
			return "SummeNachZu";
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
			if (!valueToSet.HasValue)
			{ return false; }
					
			if(ToFormatString(valueToSet).Length > 14)
				return false;

			return true;
		}

		public override string ToString()
		{
			return ToString(null, null);
		}

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			if (_Value.HasValue)
				return ToFormatString(_Value, gaeb2000OutputTransformer, parentName);
			else
				return string.Empty;
		}
		
		public override void SetFromString(string valueToSet)
		{
			decimal newValue;
			if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out newValue))
			{
				_Value = newValue;
			}
		}

		private string ToFormatString(decimal? numValue)
		{
		    return ToFormatString(numValue, null, null);
		}

		private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
		    var outputTransformerResult = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
			if (outputTransformerResult != null)
			    return outputTransformerResult;

		    return string.Format("{0:0.00}", numValue)
                .TrimEnd('0')
                .TrimEnd(',')
                .TrimEnd('.')
                .Replace(',', '.');
		}

		public SummeNachZu_Field(int givenOrder)
		{
			Order = givenOrder;
		}
	}
}
