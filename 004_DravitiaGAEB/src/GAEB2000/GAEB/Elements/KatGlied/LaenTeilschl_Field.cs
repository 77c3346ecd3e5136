using System;
using System.Linq;
using Dravitia.GAEB.GAEB2000;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KatGlied
{
    /// <summary>
    /// Number, value from 0 to 11 allowed.  Typ 02byte
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class LaenTeilschl_Field : GAEB_Field_num
    {
        private decimal? _Value;
        public override string GetName()
        {
            return "LaenTeilschl";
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
                    _Value = value;
            }
        }
        public override bool Valid() { return _Valid(_Value); }
        private bool _Valid(decimal? valueToSet) { return valueToSet.HasValue && !(ToFormatString(valueToSet).Length > 2); }
        public override string ToString() { return ToString(null, null); }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return _Value.HasValue ? ToFormatString(_Value, gaeb2000OutputTransformer, parentName) : String.Empty;
        }
        public override void SetFromString(string valueToSet)
        {
            decimal Value;
            if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out Value)) { _Value = Value; }
        }
        private string ToFormatString(decimal? numValue) { return ToFormatString(numValue, null, null); }
        private string ToFormatString(decimal? numValue,
            IGaeb2000OutputTransformer gaeb2000OutputTransformer,
            string parentName)
        {
            string val = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
            if (val != null)
            {
                return val;
            }

            return String.Format("{0:0}", numValue);
        }
        public LaenTeilschl_Field(int givenOrder) { Order = givenOrder; }
    }
}
