namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.LBGruppe
{
    // GAEB-Element "TeilschlNum" in "LBGruppe"
    // Automatisch generierter Code
    // Nicht bearbeiten
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class TeilschlNum_Field : GAEB_Field_num
    {
        public override string GetName()
        {
            return "TeilschlNum";
        }

        // Attribute

        public override System.Nullable<decimal> Value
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
        private System.Nullable<decimal> _Value;

        public override bool Valid()
        {
            return _Valid(_Value);
        }

        private bool _Valid(System.Nullable<decimal> valueToSet)
        {
            if (!valueToSet.HasValue)
            {
                return false;
            }
            if (ToFormatString(valueToSet).Length > 5)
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
            if (_Value.HasValue)
            {
                return ToFormatString(_Value, gaeb2000OutputTransformer, parentName);
            }
            return string.Empty;
        }

        public override void SetFromString(string valueToSet)
        {
            if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out decimal value))
            {
                _Value = value;
            }
        }
        private string ToFormatString(System.Nullable<decimal> numValue)
        {
            return ToFormatString(numValue,
                        null,
                        null);
        }

        private string ToFormatString(System.Nullable<decimal> numValue,
                                        IGaeb2000OutputTransformer gaeb2000OutputTransformer,
                                        string parentName)
        {
            var transformedFormatStringOrNull = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
            if (transformedFormatStringOrNull != null)
            {
                return transformedFormatStringOrNull;
            }
            string returnStr = string.Format("{0:0}",
                numValue);
            return returnStr;
        }

        public TeilschlNum_Field(int givenOrder)
        {
            Order = givenOrder;
        }
    }
}
