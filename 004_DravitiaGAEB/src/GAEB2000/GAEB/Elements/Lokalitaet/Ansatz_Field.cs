using System;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Lokalitaet
{
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]public class Ansatz_Field : GAEB_Field_MathFormel
	{
		 private String _Value;
		 public override string GetName(){return "Ansatz";}
		 public  override String Value
		 {	
			 get
			 {
				return _Value;
			 }
			 set
			 {
				Result = new GAEB2000MathFormelCalculator.CalculationResult(value);
				_Value = value;
			 }
		 }
		 public override Boolean Valid()
		 {
			return _Valid();
		 }
		 private Boolean _Valid()
		 {
			return _Value != null && _Value.Length <= 4000 && Result.Valid; 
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
			Value = ValueToSet;			
		 }
		 public GAEB2000MathFormelCalculator.CalculationResult Result { get; private set; }
		public Ansatz_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]public class Art_Field : GAEB_Field_enum
	{
		public enum EnumerationItems
		{
			_M,
			_C
		}
		 private EnumerationItems? _Value;
		 public override string GetName(){return "Art";}
		 public  new EnumerationItems? Value
		 {	
			 get
			 {
				return _Value;
			 }
			 set
			 {
				_Value = value;
			 }
		 }
		 public override Boolean Valid()
		 {
			return _Valid();
		 }
		 private Boolean _Valid()
		 {
			return _Value != null; 
		 }
		 public override String ToString()
		 {			
			if (_Value == null)
			{			
				return "";			
			}
			else
			{			
				return _Value.ToString().TrimStart('_');			
			}	
		 }
		 public override String ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		 {
			return ToString();
		 }
		 public override void SetFromString(string ValueToSet)
		 {
			if (ValueToSet == "M")				
			{			
				_Value = EnumerationItems._M;			
			}
			else if (ValueToSet == "C")				
			{			
				_Value = EnumerationItems._C;			
			}
		 }
		public Art_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]public class Bez_Field : GAEB_Field_alphanum
	{
		 private String _Value;
		 public override string GetName(){return "Bez";}
		 public  override String Value
		 {	
			 get
			 {
				return _Value;
			 }
			 set
			 {
				_Value = value;
			 }
		 }
		 public override Boolean Valid()
		 {
			return _Valid(_Value);
		 }
		 private Boolean _Valid(String ValueToSet)
		 {
			if (ValueToSet == null)					
			{			
				return false;			
			}
			if (ValueToSet.Length > 80)					
			{			
				return false;			
			}
			return true; 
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
			if (ValueToSet.Length > 80)					
			{			
				parsedString = ValueToSet.Substring(0, 80);			
			}
			if (_Valid(parsedString))				
			{			
				Value = parsedString;			
			}			
		 }
		public Bez_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]public class CADId_Field : GAEB_Field_alphanum
	{
		 private String _Value;
		 public override string GetName(){return "CADId";}
		 public  override String Value
		 {	
			 get
			 {
				return _Value;
			 }
			 set
			 {
				_Value = value;
			 }
		 }
		 public override Boolean Valid()
		 {
			return _Valid(_Value);
		 }
		 private Boolean _Valid(String ValueToSet)
		 {
			if (ValueToSet == null)					
			{			
				return false;			
			}
			if (ValueToSet.Length > 100)					
			{			
				return false;			
			}
			return true; 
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
			if (ValueToSet.Length > 100)					
			{			
				parsedString = ValueToSet.Substring(0, 100);			
			}
			if (_Valid(parsedString))				
			{			
				Value = parsedString;			
			}			
		 }
		public CADId_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]public class EtagNr_Field : GAEB_Field_alphanum
	{
		 private String _Value;
		 public override string GetName(){return "EtagNr";}
		 public  override String Value
		 {	
			 get
			 {
				return _Value;
			 }
			 set
			 {
				_Value = value;
			 }
		 }
		 public override Boolean Valid()
		 {
			return _Valid(_Value);
		 }
		 private Boolean _Valid(String ValueToSet)
		 {
			if (ValueToSet == null)					
			{			
				return false;			
			}
			if (ValueToSet.Length > 6)					
			{			
				return false;			
			}
			return true; 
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
			if (ValueToSet.Length > 6)					
			{			
				parsedString = ValueToSet.Substring(0, 6);			
			}
			if (_Valid(parsedString))				
			{			
				Value = parsedString;			
			}			
		 }
		public EtagNr_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]public class GliedNiv_Field : GAEB_Field_num
	{
		 private decimal? _Value;
		 public override string GetName(){return "GliedNiv";}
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
			return valueToSet != null && !(ToFormatString(valueToSet).Length > 2); 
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
		public GliedNiv_Field(int givenOrder)
		{
			Order = givenOrder;
		}
	}
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]public class ME_Field : GAEB_Field_alphanum
	{
		 private String _Value;
		 public override string GetName(){return "ME";}
		 public  override String Value
		 {	
			 get
			 {
				return _Value;
			 }
			 set
			 {
				_Value = value;
			 }
		 }
		 public override Boolean Valid()
		 {
			return _Valid(_Value);
		 }
		 private Boolean _Valid(String ValueToSet)
		 {
			if (ValueToSet == null)					
			{			
				return false;			
			}
			if (ValueToSet.Length > 4)					
			{			
				return false;			
			}
			return true; 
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
			if (ValueToSet.Length > 4)					
			{			
				parsedString = ValueToSet.Substring(0, 4);			
			}
			if (_Valid(parsedString))				
			{			
				Value = parsedString;			
			}			
		 }
		public ME_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]public class Name_Field : GAEB_Field_alphanum
	{
		 private String _Value;
		 public override string GetName(){return "Name";}
		 public  override String Value
		 {	
			 get
			 {
				return _Value;
			 }
			 set
			 {
				_Value = value;
			 }
		 }
		 public override Boolean Valid()
		 {
			return _Valid(_Value);
		 }
		 private Boolean _Valid(String ValueToSet)
		 {
			if (ValueToSet == null)					
			{			
				return false;			
			}
			if (ValueToSet.Length > 64)					
			{			
				return false;			
			}
			return true; 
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
			if (ValueToSet.Length > 64)					
			{			
				parsedString = ValueToSet.Substring(0, 64);			
			}
			if (_Valid(parsedString))				
			{			
				Value = parsedString;			
			}			
		 }
		public Name_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]public class RaumKennz_Field : GAEB_Field_alphanum
	{
		 private String _Value;
		 public override string GetName(){return "RaumKennz";}
		 public  override String Value
		 {	
			 get
			 {
				return _Value;
			 }
			 set
			 {
				_Value = value;
			 }
		 }
		 public override Boolean Valid()
		 {
			return _Valid(_Value);
		 }
		 private Boolean _Valid(String ValueToSet)
		 {
			if (ValueToSet == null)					
			{			
				return false;			
			}
			if (ValueToSet.Length > 10)					
			{			
				return false;			
			}
			return true; 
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
			if (ValueToSet.Length > 10)					
			{			
				parsedString = ValueToSet.Substring(0, 10);			
			}
			if (_Valid(parsedString))				
			{			
				Value = parsedString;			
			}			
		 }
		public RaumKennz_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]public class RaumKoord_Field : GAEB_Field_alphanum
	{
		 private String _Value;
		 public override string GetName(){return "RaumKoord";}
		 public  override String Value
		 {	
			 get
			 {
				return _Value;
			 }
			 set
			 {
				_Value = value;
			 }
		 }
		 public override Boolean Valid()
		 {
			return _Valid(_Value);
		 }
		 private Boolean _Valid(String ValueToSet)
		 {
			if (ValueToSet == null)					
			{			
				return false;			
			}
			if (ValueToSet.Length > 40)					
			{			
				return false;			
			}
			return true; 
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
			if (ValueToSet.Length > 40)					
			{			
				parsedString = ValueToSet.Substring(0, 40);			
			}
			if (_Valid(parsedString))				
			{			
				Value = parsedString;			
			}			
		 }
		public RaumKoord_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
}
