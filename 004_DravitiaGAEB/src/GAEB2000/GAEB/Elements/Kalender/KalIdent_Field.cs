using System;
using System.ComponentModel.DataAnnotations;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Dravitia.GAEB.ANTLR;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Kalender
{
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class KalIdent_Field : GAEB_Field_num
    {
        // Fields
        private System.Nullable<decimal> _Value;
		
		// Methods
        public override string GetName() { return "KalIdent";}
		
		// Properties
		public override decimal? Value
        {
            get { return _Value; }
            set
            {
			    if (!_Valid(value)) return;
                _Value = value;
            }
        }
                
        public override bool Valid()
        {
            return _Valid(_Value);
        }
        
        private bool _Valid(decimal? valueToSet)
        {
            if(!valueToSet.HasValue) return false;
            if (ToFormatString(valueToSet).Length > 3) return false;
			return true;
        }
                
        public override string ToString() 
        {
            return ToString(null, null);
        }

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			if(_Value.HasValue)
			{
				return ToFormatString(_Value, gaeb2000OutputTransformer, parentName);
			}
			return string.Empty;
		}

        public override void SetFromString(string valueToSet)
        {
            if(Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out decimal temp))
            {
                _Value = temp;
            }
        }

        private string ToFormatString(decimal? numValue)
        {
            return ToFormatString(numValue, null, null);
        }        

        private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            
            var converted = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
            if(converted != null)
            {
                return converted;
            }
            return string.Format("{0:0}", numValue);
        }
        
        // Constructors
        public KalIdent_Field(int givenOrder)
        {
            Order = givenOrder;
        }
    }
}
