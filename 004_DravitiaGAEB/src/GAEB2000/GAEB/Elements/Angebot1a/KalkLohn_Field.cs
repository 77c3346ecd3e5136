namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1a
{
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class KalkLohn_Field
      : GAEB_Field_num
    {
        private decimal? _Value;

        public override string GetName()
        {
            var returnString = "KalkLohn";
            return returnString;
        }

        // public properties
        public override decimal? Value
        {
            get
            {
                return (this._Value);
            }
            set
            {
                if (this._Valid(value))
                {
                    this._Value = value;
                }
            }
        }

        // validation methods
        public override bool Valid()
        {
            return (this._Valid(this._Value));
        }

        private bool _Valid(decimal? valueToSet)
        {
            // null is not allowed
            if (valueToSet == null) { return (false); }

            // check input string length
            if (ToFormatString(valueToSet).Length > 14) { return (false); }

            return (true);
        }

        // transform to string (e.g. for transmit)
        public override string ToString()
        {
            return this.ToString(null, null);
        }
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            if (this._Value != null)
            {
                return ToFormatString(this._Value, gaeb2000OutputTransformer, parentName);
            }

            // return empty string if null
            return (System.String.Empty);
        }
        public override void SetFromString(string valueToSet)
        {
            // string to number

            // first check if ValueToSet is valid
            if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out var parsedDecimal))
            {
                this._Value = parsedDecimal;
            }
        }

        private string ToFormatString(decimal? numValue)
            => ToFormatString(numValue, null, null);
        private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            // first try to format the string using the transform methods
            var transformedString = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, this.GetName(), parentName);
            if (transformedString != null)
            {
                return transformedString;
            }

            var numValueString = System.String.Format("{0:0.00}", numValue);
            return numValueString.TrimEnd('0').TrimEnd(',').TrimEnd('.').Replace(',', '.');
        }
        // construction
        public KalkLohn_Field(int givenOrder)
        {
            this.Order = givenOrder;
        }
    } // class
} // ns
