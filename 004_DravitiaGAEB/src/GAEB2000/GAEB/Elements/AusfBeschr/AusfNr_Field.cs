using System.CodeDom.Compiler;
using Dravitia.GAEB.GAEB2000;
using Dravitia.GAEB;
    namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.AusfBeschr
  {
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class AusfNr_Field : GAEB_Field_num
    {
        
        private decimal? _Value;
        
         
        public override string GetName()
        {
            return "AusfNr";
        }

        
        public override decimal? Value
        {
            get
            {
                return this._Value;  
            }
            set
            { 
               if (this._Valid(value))
                    this._Value = value;
            }
        }
        
        public override bool Valid()
        {
            return _Valid(_Value);
        }

        
        private bool _Valid(decimal? valueToSet)
        {
            if (valueToSet == null)
                return false;
            if (ToFormatString(valueToSet).Length > 4)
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
	        decimal parsedValue;
	        if (!Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out parsedValue))
                return;
	        _Value = parsedValue;
	    }
        
        private string ToFormatString(decimal? numValue)
        {
            return ToFormatString(numValue, null, null);
        }
        
        private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            var transValue = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
            if (transValue != null)
                return transValue;
            return string.Format("{0:0}", numValue);
        }

        public AusfNr_Field(int givenOrder)
        {
            Order = givenOrder;
        }
    }
  } 
