using System.CodeDom.Compiler;
using System.CodeDom;
using System.Xml.Serialization;
using Dravitia.GAEB.GAEB2000.GAEB;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.GAEB.ANTLR;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KatMeEinheit
{
    [GeneratedCodeAttribute("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Rundung_Field: GAEB_Field_num
    {
        private decimal? _Value;

        public override string GetName()
        {
            return "Rundung";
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
                {
                    this._Value = value;
                }
            }
        }

        public override bool Valid()
        {
            return _Valid(_Value);
        }

        private bool _Valid(decimal? valueToSet)
        {
            if (!valueToSet.HasValue)
            {
                return false;
            }
            if (ToFormatString(valueToSet).Length > 2)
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
            if (_Value != null)
            {
                return ToFormatString(_Value, gaeb2000OutputTransformer, parentName);
            }
            return string.Empty;
        }

        public override void SetFromString(string valueToSet)
        {
            decimal numResult;
            if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out numResult))
            {
                _Value = numResult;
            }
        }

        private string ToFormatString(decimal? numValue)
        {
            return ToFormatString(numValue, null, null);
        }

        private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            var outputValue = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
            if (outputValue != null)
            {
                return outputValue;
            }
            return string.Format("{0:0}", numValue);
        }

        public Rundung_Field(int givenOrder)
        {
            Order = givenOrder;
        }
    }
}
