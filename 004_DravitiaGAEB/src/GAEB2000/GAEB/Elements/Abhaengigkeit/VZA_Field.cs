using Dravitia.GAEB;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Abhaengigkeit
{
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class VZA_Field : GAEB_Field_num
    {
        
        private decimal? _Value;
        public override string GetName() => "VZA";
        public override decimal? Value
        {
            get => _Value;
            set
            {
                if( _Valid(value))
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
            if(valueToSet == null)
            {
                return false;
            }

            string valueAsString = ToFormatString(valueToSet);
            
            // Max Length Check
            if(valueAsString.Length > 6)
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
            if(_Value != null)
            {
                return ToFormatString(_Value, gaeb2000OutputTransformer, parentName);
            }
            
            return string.Empty;
        }
        
        public override void SetFromString(string valueToSet)
        {
            decimal parsedValue;
            if(Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out parsedValue))
            {
                _Value = parsedValue;
            }
        }
        
        private string ToFormatString(decimal? numValue)
        {
            return ToFormatString(numValue, null, null);
        }

        private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            string transformedValue = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
            if (transformedValue != null)
            {
                return transformedValue;
            }

            return string.Format("{0:0}", numValue);
        }
        
        public VZA_Field(int givenOrder)
        {
            Order = givenOrder;
        }
    }
}
