using System.CodeDom.Compiler;
using System.Linq;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.ReInfo {
[GeneratedCode("Dravitia.GAEB2000CodeGenerator","1.0")]
    public class ReZahl_Field : GAEB_Field_num
    {
        /// <summary>
        /// name of field
        /// </summary>
        public override string GetName()
        {
            return "ReZahl";
        }

        decimal? _Value;

        /// <summary>
        /// Gets or sets the value of the field.
        /// </summary>
        public override decimal? Value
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


        /// <summary>
        /// Tests, of field contains valid content.
        /// </summary>
        public override bool Valid() 
        {
            return  _Valid(_Value);
        }

        private bool _Valid(decimal? valueToSet)
        {
            if (!valueToSet.HasValue) return false;
            if (ToFormatString(valueToSet).Length>3) return false;
            return true;
        }

        /// <summary>
        /// Converts the field content to a string.
        /// This can be used for serializing objects
        /// </summary>
        public override string ToString()
        {
            return ToString(null, null);
        }

        /// <summary>
        /// Converts the field content to a string with GAEB conversion applied (if any).
        /// </summary>
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            if (_Value!=null) return ToFormatString(_Value, gaeb2000OutputTransformer, parentName);
            return string.Empty;
        }

        /// <summary>
        /// Sets the field content from a string.
        /// This can be used for deserializing objects
        /// </summary>
        public override void SetFromString(string valueToSet)
        {
            decimal useValue;
            if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out useValue))
            {
                _Value = useValue;
            }
        }

        private string ToFormatString(decimal? numValue)
        {
            return ToFormatString(numValue, null, null);
        }

        private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            var transformedValue = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
            if (transformedValue != null) return transformedValue;
            return string.Format("{0:0}", numValue);
        }

        /// <summary>
        /// Constructor with the order of the field.
        /// </summary>
        public ReZahl_Field(int givenOrder)
        {
            Order = givenOrder;
        }
    }
}
