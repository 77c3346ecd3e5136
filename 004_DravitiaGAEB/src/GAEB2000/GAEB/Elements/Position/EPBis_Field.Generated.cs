using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Position
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class EPBis_Field: GAEB_Field_num
    {
        private decimal? _Value;

        public override string GetName()
        {
            return "EPBis";
        }

        public override decimal? Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                if (_Valid(value))
                    this._Value = value;
            }
        }

        public override Boolean Valid()
        {
            return _Valid(this._Value);
        }

        private Boolean _Valid(decimal? valueToSet)
        {
            return valueToSet.HasValue && ToFormatString(valueToSet).Length <= 14;
        }

        public override String ToString()
        {
            return ToString(null, null);
        }

        public override String ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            if (this._Value != null)
                return ToFormatString(this._Value, gaeb2000OutputTransformer, parentName);
            return string.Empty;
        }

        public override void SetFromString(String valueToSet)
        {
            decimal val;
            if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out val))
                this._Value = val;
        }

        private string ToFormatString(decimal? numValue)
        {
            return ToFormatString(numValue, null, null);
        }

        private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            var transformed = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
            if (transformed != null)
            {
                return transformed;
            }
            return $"{numValue:0.00}".TrimEnd('0').TrimEnd(',').TrimEnd('.').Replace(',','.');
        }

        public EPBis_Field(Int32 givenOrder)
        {
            this.Order = givenOrder;
        }
    }
}
