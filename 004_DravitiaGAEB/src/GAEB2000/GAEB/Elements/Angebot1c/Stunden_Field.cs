using System;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1c
{
    /// <summary>
    /// Generated Field Element. Do not alter manually!
    /// <para>Generated based on the Gaeb2000 GAEB-DA XML Charset</para>
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Stunden_Field : GAEB_Field_num
    {       
        private decimal? _Value;

        /// <summary>
        /// Returns the name of the element, "Stunden"
        /// </summary>
        public override string GetName()
        {
            return "Stunden";
        }

        /// <summary>
        /// The (validated) value of this GAEB DA field
        /// </summary>
        public override decimal? Value
        {
            get => _Value;
            set
            {
                if (_Valid(value))
                {
                    _Value = value;
                }
            }
        }

        /// <summary>
        /// Returns false if either the value is empty, or the value is invalid with regards to the number format
        /// </summary>
        public override bool Valid()
        {
            return _Valid(_Value);
        }

        private bool _Valid(decimal? valueToSet)
        {
            return valueToSet != null && ToFormatString(valueToSet).Length <= 14;
        }

        /// <summary>
        /// Formats this GAEB_Field to it's correct output string.
        /// <para>All reserved characters are correctly replaced / escaped</para>
        /// </summary>
        public override String ToString()
        {
            return ToString(null, null);
        }

        /// <summary>
        /// Formats this GAEB_Field to it's correct output string using the given Gaeb2000OutputTransformer.
        /// <para>All reserved characters are correctly replaced / escaped, if no transformer returned a result.</para>
        /// </summary>
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            if(_Value != null)
            {
                return ToFormatString(_Value, gaeb2000OutputTransformer, parentName);
            }
            return String.Empty;
        }

        /// <summary>
        /// Takes a valid Gaeb2000 input string and tries to set the Value from this input.
        /// If the input can't be parsed, the Value stays unchanged.
        /// </summary>
        public override void SetFromString(string valueToSet)
        {
            if(Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out var parsedDecimal))
            {
                _Value = parsedDecimal;
            }
        }
        
        private string ToFormatString(decimal? numValue)
        {
            return ToFormatString(numValue, null, null);
        }

        private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            var transformedNumericalValue = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
            if(transformedNumericalValue != null)
            {
                return transformedNumericalValue;
            }
            return $"{numValue:0.00}".TrimEnd('0').TrimEnd(',').TrimEnd('.').Replace(',', '.');
        }

        public Stunden_Field(int givenOrder)
        {            
            Order = givenOrder;
        }
        
    }

    
}
