using System;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.LVBereich
{
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]public class ZZVLfdNr_Field : GAEB_Field_num
	{
		 private decimal? _Value;
		 public override string GetName(){return "ZZVLfdNr";}
		 public  override decimal? Value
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
		 private Boolean _Valid(decimal? valueToSet)
		 {
			return valueToSet != null && !(ToFormatString(valueToSet).Length > 1); 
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
			decimal parsedNum;				
			if(Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out parsedNum))
			{
				_Value = parsedNum;				
			}			
		 }		
		 private string ToFormatString(decimal? numValue)
		 {
			return ToFormatString(numValue, null, null);
		 }
		 private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		 {
			 string transformedString;
			 if(gaeb2000OutputTransformer != null && (transformedString = gaeb2000OutputTransformer.TransformNumericalValue(numValue, GetName(), parentName)) != null)
			 {
				return transformedString;
			 }
			return string.Format("{0:0}", numValue);
		 }
		public ZZVLfdNr_Field(int givenOrder)
		{
			Order = givenOrder;
		}
	}
}
