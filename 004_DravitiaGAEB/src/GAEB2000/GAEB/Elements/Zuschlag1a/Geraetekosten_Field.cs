using System;
using Dravitia.GAEB;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Zuschlag1a
{
    // Automatically generated Code
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Geraetekosten_Field : GAEB_Field_num
    {
        private decimal? _Value;
        public override string GetName() { return "Geraetekosten"; }
        public override decimal? Value {
            get { return _Value; }
            set {
                if (_Valid(value)) {
                    _Value = value;
                }
            }
        }
        public override bool Valid() {
            return _Valid(_Value);
        }
        private bool _Valid(decimal? valueToSet)
        {
            if (valueToSet == null) { return false; }
            if (ToFormatString(valueToSet).Length > 14) { return false; }
            return true;
        }
        public override string ToString()
        {
            return ToString(null, null);
        }
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            if (!_Value.HasValue)
            {
                return string.Empty;
            }
            return ToFormatString(_Value, gaeb2000OutputTransformer, parentName);
        }
        public override void SetFromString(string valueToSet)
        {
            decimal val;
            if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out val))
            {
                _Value = val;
            }
        }
        private string ToFormatString(decimal? numValue)
        {
            return ToFormatString(numValue, null, null);
        }
        private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            var transformerResult = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
            if (transformerResult != null)
            {
                return transformerResult;
            }
            return string.Format("{0:0.00}", numValue)/*Convert to culture invariant format*/.TrimEnd('0').TrimEnd(',').TrimEnd('.').Replace(',', '.');
        }
        public Geraetekosten_Field(int givenOrder)
        {
            Order = givenOrder;
        }
    }
}
