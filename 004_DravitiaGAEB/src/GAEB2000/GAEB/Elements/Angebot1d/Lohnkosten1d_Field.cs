#pragma warning disable 1591

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1d
{
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Lohnkosten1d_Field : GAEB_Field_num
    {
        private decimal? _Value;
        public override string GetName() 
        { 
            return "Lohnkosten1d"; 
        }

        public override decimal? Value
        {
            get
            {
                return _Value;
            }
            set
            {
                if (this._Valid(value))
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
            {
                return false;
            }
            if (ToFormatString(valueToSet).Length > 14)
            {
                return false;
            }            
            return true;
        }
        
        public override string ToString()
        {
            return this.ToString(null, null);
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return _Value == null ? string.Empty : ToFormatString(_Value, gaeb2000OutputTransformer, parentName); 
        }
        
        public override void SetFromString(string valueToSet)
        {
            decimal decimalValue;
            if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out decimalValue))
            {
                _Value = decimalValue;
            }
        }
        
        private string ToFormatString(decimal? numValue)
        {
            return ToFormatString(numValue, null, null);
        }

        private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            var transformedValue = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
            if (transformedValue != null)
                return transformedValue;
            return string.Format("{0:0.00}", numValue).TrimEnd('0').TrimEnd(',').TrimEnd('.').Replace(',', '.');
        }

        public Lohnkosten1d_Field(int givenOrder)
        {
            this.Order = givenOrder;
        }
    }
}
#pragma warning restore 1591
