using System;
using System.Linq;
using Dravitia.GAEB.GAEB2000;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KalPeriode
{
    /// <summary>
    /// Identification Number, value from 000 to 999 allowed.  Typ 03byte
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class TMIdent_Field : GAEB_Field_num
    {
        private decimal? _Value;
        public override string GetName()
        {
            return "TMIdent";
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
        private bool _Valid(decimal? valueToSet) { return valueToSet.HasValue && !(ToFormatString(valueToSet).Length > 3); }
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
        public TMIdent_Field(int givenOrder) { Order = givenOrder; }
    }
    /// <summary>
    /// Alphanumerical, max 40 characters.  Typ 11byte
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class TMName_Field : GAEB_Field_alphanum
    {
        private string _Value;
        public override string GetName()
        {
            return "TMName";
        }
        public override string Value { get { return _Value; } set { _Value = value; } }
        public override bool Valid() { return _Valid(_Value); }
        private bool _Valid(string ValueToSet)
        {
            if (ValueToSet == null) return false;
            if (ValueToSet.Length > 40) return false;
            return true;
        }
        public override string ToString()
        { return _Value ?? "";}

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }
        public override void SetFromString(string ValueToSet) {
            //Der alphanumerische Teil des Klassifizierungsmerkmales ist ein Text mit
            //maximal 40 Zeichen. Wenn Sie als Ausgabeform Werte im GAEB-Format wollen, übergeben Sie diese bitte maximal 40 Zeichen lang
            string ValueToSetNew = ValueToSet;
            if (ValueToSet.Length > 40) ValueToSetNew = ValueToSet.Substring(0, 40);
            if (_Valid(ValueToSetNew)) Value = ValueToSetNew; }
        public TMName_Field(int GivenOrder) { Order = GivenOrder; }
    }
    /// <summary>
    /// Identification Number, value from 000 to 999 allowed.  Typ 03byte
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class TTIdent_Field : GAEB_Field_num
    {
        private decimal? _Value;
        public override string GetName()
        {
            return "TTIdent";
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
        private bool _Valid(decimal? valueToSet) { return valueToSet.HasValue && !(ToFormatString(valueToSet).Length > 3); }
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
        public TTIdent_Field(int givenOrder) { Order = givenOrder; }
    }
}
