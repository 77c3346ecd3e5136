using System;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.LosGr
{
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]public class LosGrNr_Field : GAEB_Field_num
	{
		 private decimal? _Value;
		 public override string GetName(){return "LosGrNr";}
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
			return valueToSet != null && !(ToFormatString(valueToSet).Length > 4); 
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
		public LosGrNr_Field(int givenOrder)
		{
			Order = givenOrder;
		}
	}
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]public class LosNr_Field : GAEB_Field_OZ
	{
		 private String _Value;
		 public override string GetName(){return "LosNr";}
		 public  override String Value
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
		 public override Boolean Valid()
		 {
			return _Valid(_Value);
		 }
		 private Boolean _Valid(String ValueToSet)
		 {
			return ValueToSet != null && _FormatOZValid(ValueToSet); 
		 }
		 private bool _FormatOZValid(string ValueToSet)
		 {
			return ValueToSet.Length <= 14 && System.Text.RegularExpressions.Regex.IsMatch(ValueToSet, @"^[\d ]*[a-zA-Z]?\z");
		 }
		 public override String ToString()
		 {			
			if (_Value == null)
			{			
				return "";			
			}
			else
			{			
				return _Value;			
			}	
		 }
		 public override String ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		 {
			return ToString();
		 }
		 public override void SetFromString(string ValueToSet)
		 {
			String parsedString = ValueToSet;
			_Value = parsedString;			
		 }
		public LosNr_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]public class NachlassAbs_Field : GAEB_Field_num
	{
		 private decimal? _Value;
		 public override string GetName(){return "NachlassAbs";}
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
			return valueToSet != null && !(ToFormatString(valueToSet).Length > 14); 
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
			return string.Format("{0:0.00}", numValue)
			 .TrimEnd('0')
			 .TrimEnd(',')
			 .TrimEnd('.')
			 .Replace(',', '.');
		 }
		public NachlassAbs_Field(int givenOrder)
		{
			Order = givenOrder;
		}
	}
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]public class NachlassProz_Field : GAEB_Field_num
	{
		 private decimal? _Value;
		 public override string GetName(){return "NachlassProz";}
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
			return valueToSet != null && !(ToFormatString(valueToSet).Length > 5); 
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
			return string.Format("{0:0.00}", numValue)
			 .TrimEnd('0')
			 .TrimEnd(',')
			 .TrimEnd('.')
			 .Replace(',', '.');
		 }
		public NachlassProz_Field(int givenOrder)
		{
			Order = givenOrder;
		}
	}
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]public class SummeBrutto_Field : GAEB_Field_num
	{
		 private decimal? _Value;
		 public override string GetName(){return "SummeBrutto";}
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
			return valueToSet != null && !(ToFormatString(valueToSet).Length > 14); 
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
			return string.Format("{0:0.00}", numValue)
			 .TrimEnd('0')
			 .TrimEnd(',')
			 .TrimEnd('.')
			 .Replace(',', '.');
		 }
		public SummeBrutto_Field(int givenOrder)
		{
			Order = givenOrder;
		}
	}
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]public class SummeNachNL_Field : GAEB_Field_num
	{
		 private decimal? _Value;
		 public override string GetName(){return "SummeNachNL";}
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
			return valueToSet != null && !(ToFormatString(valueToSet).Length > 14); 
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
			return string.Format("{0:0.00}", numValue)
			 .TrimEnd('0')
			 .TrimEnd(',')
			 .TrimEnd('.')
			 .Replace(',', '.');
		 }
		public SummeNachNL_Field(int givenOrder)
		{
			Order = givenOrder;
		}
	}
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]public class SummePsch_Field : GAEB_Field_num
	{
		 private decimal? _Value;
		 public override string GetName(){return "SummePsch";}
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
			return valueToSet != null && !(ToFormatString(valueToSet).Length > 14); 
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
			return string.Format("{0:0.00}", numValue)
			 .TrimEnd('0')
			 .TrimEnd(',')
			 .TrimEnd('.')
			 .Replace(',', '.');
		 }
		public SummePsch_Field(int givenOrder)
		{
			Order = givenOrder;
		}
	}
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]public class Summe_Field : GAEB_Field_num
	{
		 private decimal? _Value;
		 public override string GetName(){return "Summe";}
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
			return valueToSet != null && !(ToFormatString(valueToSet).Length > 14); 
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
			return string.Format("{0:0.00}", numValue)
			 .TrimEnd('0')
			 .TrimEnd(',')
			 .TrimEnd('.')
			 .Replace(',', '.');
		 }
		public Summe_Field(int givenOrder)
		{
			Order = givenOrder;
		}
	}
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]public class USt_Field : GAEB_Field_num
	{
		 private decimal? _Value;
		 public override string GetName(){return "USt";}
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
			return valueToSet != null && !(ToFormatString(valueToSet).Length > 5); 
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
			return string.Format("{0:0.00}", numValue)
			 .TrimEnd('0')
			 .TrimEnd(',')
			 .TrimEnd('.')
			 .Replace(',', '.');
		 }
		public USt_Field(int givenOrder)
		{
			Order = givenOrder;
		}
	}
}
