namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.ReInfo
{
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class ZahlZiel_Field : GAEB_Field_num
    {
        #region Override_Base
        // Store the Value of the field for later usage
        decimal? _Value;
        public override string GetName()
        {
            return "ZahlZiel";
        }

        /// <summary>
        /// Set this field's value. The value is null if a field has not yet ben set.
        /// Only valid values can be stored.
        /// </summary>
        public override decimal? Value
        {
            get { return _Value; }
            set { if (_Valid(value)) _Value = value; }
        }

        /// <summary>
        /// Checks if a field's value are valid.
        /// </summary>
        public override bool Valid()
        {
            return _Valid(_Value);
        }

        bool _Valid(decimal? valueToSet)
        {
            if (!valueToSet.HasValue) { return false; }
            if (ToFormatString(valueToSet).Length > 3) { return false; } // Validierung

            return true;
        }

        /// <summary>
        /// Get a string representation of a field's data
        /// Is in the right format for output
        /// </summary>
        public override string ToString()
            => ToString(null, null);

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            if (_Value.HasValue)
            {
                return ToFormatString(_Value, gaeb2000OutputTransformer, parentName);
            }
            return string.Empty;
        }

        /// <summary>
        /// Sets a field's value from a string
        /// </summary>
        public override void SetFromString(string valueToSet)
        {
            if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out var parsedResult))
            {
                _Value = parsedResult;
            }
        }

        string ToFormatString(decimal? numValue) => ToFormatString(numValue, null, null);
        string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            var transformerResult = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
            if (transformerResult != null)
            {
                return transformerResult;
            }

            return $"{numValue:0}";
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructs a new ZahlZiel_Field. The order is the position of this field in a struct.
        /// </summary>
        public ZahlZiel_Field(int givenOrder)
        {
            Order = givenOrder;
        }
        #endregion
    }
}
