using System;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.LVBereich
{
    /// <summary>
    /// Gesamtanteil der Niveaustufe in Basiswährung netto
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Summe_Field : GAEB_Field_num
    {
        private decimal? _Value;

        public override string GetName()
        {
            return "Summe";
        }

        public override decimal? Value
        {
            get
            {
                return _Value;
            }
            set
            {
                if (_Valid(value) == true)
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
            if (valueToSet == null)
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
            return ToString(null, null);
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            if (_Value.HasValue == true)
            {
                return ToFormatString(_Value, gaeb2000OutputTransformer, parentName);
            }
            return string.Empty;
        }

        public override void SetFromString(string valueToSet)
        {
            decimal valueToSave = 0;
            if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out valueToSave))
            {
                _Value = valueToSave;
            }
        }

        private string ToFormatString(decimal? numValue)
        {
            return ToFormatString(numValue, null, null);
        }

        private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            string returnValue = gaeb2000OutputTransformer == null ? null : gaeb2000OutputTransformer.TransformNumericalValue(numValue, GetName(), parentName);
            if (returnValue != null)
            {
                return returnValue;
            }
            return string.Format("{0:0.00}", numValue).TrimEnd(new char[] { '0' }).TrimEnd(new char[] { ',' }).TrimEnd(new char[] { '.' }).Replace(',', '.');
        }

        /// <summary>
        /// Standard constructor, sets the order of the struct on creation, because it can not check afterwards
        /// </summary>
        /// <param name="givenOrder">The order number of the field</param>
        public Summe_Field(int givenOrder)
        {
            Order = givenOrder;
        }
    }
}
