using Dravitia.Calculator;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.LohnAend
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class LosGrNr_Field : GAEB_Field_num
    {
        private decimal? _Value;

        public override string GetName()
        {
            return "LosGrNr";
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
                {
                    this._Value = value;
                }
            }
        }

        public override bool Valid()
        {
            return this._Valid(this._Value);
        }

        private bool _Valid(decimal? valueToSet)
        {
            if (!valueToSet.HasValue)
            {
                return false;
            }

            if (this.ToFormatString(valueToSet).Length > 2)
            {
                return false;
            }


            return true;
        }

        public override string ToString()
        {
            return this.ToString(null, null);
        }

        public override string ToString(GAEB.IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            if (this._Value.HasValue)
            {
                return this.ToFormatString(this._Value, gaeb2000OutputTransformer, parentName);
            }
            else
            {
                return string.Empty;
            }
        }

        public override void SetFromString(string valueToSet)
        {
            decimal parsedValue;
            if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out parsedValue))
            {
                this._Value = parsedValue;
            }
        }

        private string ToFormatString(decimal? numValue)
        {
            return this.ToFormatString(numValue, null, null);
        }

        private string ToFormatString(decimal? numValue, GAEB.IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            var TransformedValue = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, this.GetName(), parentName);
            if (TransformedValue != null)
            {
                return TransformedValue;
            }

            return $"{numValue:0}";
        }

        public LosGrNr_Field(int givenOrder)
        {
            this.Order = givenOrder;
        }

    }

}
