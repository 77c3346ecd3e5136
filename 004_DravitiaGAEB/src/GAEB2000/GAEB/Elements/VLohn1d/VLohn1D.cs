using System;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.VLohn1d
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class LohnNebenK_Field : GAEB_Field_num
    {
        private decimal? _Value = null;
        public override string GetName() { return "LohnNebenK"; }
        ///<summary>
        /////Feldtyp<para />Abzüge für Personenwagen. Prozentsatz zum Ausgleich der Nebenlohntätigkeiten pro Stunde (ohne Sozialkosten). Beispiel: 15% Nebenlohntätigkeiten Stundenlohn 24,50 DM Angabe: in die Felder werden jeweils die Satzangaben 15.00 und 24.50 übernommen. (in DM auf 2 Stellen, in EURO auf 13.2). Hinter dem Satzbetrag darf ein Schrägstrich zur Kennzeichnung von Preisstand im Boden stehen. (/B)<para /> Ab der VariantenNr. 1.2<para />Feldlänge 14<para />
        /////FeldTypKey: WA<para />VariantenNr: 1.2<para />
        ///</summary>
        public override decimal? Value
        {
            get { return this._Value; }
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
            return valueToSet != null && this.ToFormatString(valueToSet).Length <= 14;
        }
        public override string ToString()
        {
            return ToString(null, null);
        }
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            if (_Value.HasValue)
            {
                return ToFormatString(_Value, gaeb2000OutputTransformer, parentName);
            }
            else
            {
                return string.Empty;
            }
        }
        public override void SetFromString(string valueToSet)
        {
            decimal newVal;
            if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out newVal))
            {
                this._Value = newVal;
            }
        }
        private string ToFormatString(decimal? numValue)
        {
            return this.ToFormatString(numValue, null, null);
        }
        private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            string transformedValue = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, this.GetName(), parentName);
            if (transformedValue != null)
            {
                return transformedValue;
            }
            return string.Format("{0:0.00}", numValue).TrimEnd('0').TrimEnd(',').TrimEnd('.').Replace(',', '.');
        }
        public LohnNebenK_Field(int givenOrder)
        {
            Order = givenOrder;
        }
    }
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class StdVSatz_Field : GAEB_Field_num
    {
        private decimal? _Value = null;
        public override string GetName() { return "StdVSatz"; }
        ///<summary>
        /////Feldtyp<para />zukünfitge lohngleitung Stundenlohnsatz ste in Prozent<para /> Ab der VariantenNr. 1.2P<para />Feldlänge 14<para />
        /////FeldTypKey: WA<para />VariantenNr: 1.2P<para />
        ///</summary>
        public override decimal? Value
        {
            get { return this._Value; }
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
            return valueToSet != null && this.ToFormatString(valueToSet).Length <= 14;
        }
        public override string ToString()
        {
            return ToString(null, null);
        }
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            if (_Value.HasValue)
            {
                return ToFormatString(_Value, gaeb2000OutputTransformer, parentName);
            }
            else
            {
                return string.Empty;
            }
        }
        public override void SetFromString(string valueToSet)
        {
            decimal newVal;
            if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out newVal))
            {
                this._Value = newVal;
            }
        }
        private string ToFormatString(decimal? numValue)
        {
            return this.ToFormatString(numValue, null, null);
        }
        private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            string transformedValue = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, this.GetName(), parentName);
            if (transformedValue != null)
            {
                return transformedValue;
            }
            return string.Format("{0:0.00}", numValue).TrimEnd('0').TrimEnd(',').TrimEnd('.').Replace(',', '.');
        }
        public StdVSatz_Field(int givenOrder)
        {
            Order = givenOrder;
        }
    }
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class VLohn_Field : GAEB_Field_num
    {
        private decimal? _Value = null;
        public override string GetName() { return "VLohn"; }
        ///<summary>
        /////Feldtyp<para />Stundenlohnbetrag je Mengeneinheit.<para /> Ab der VariantenNr. 1<para />Feldlänge 14<para />
        /////FeldTypKey: WA<para />VariantenNr: 1<para />
        ///</summary>
        public override decimal? Value
        {
            get { return this._Value; }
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
            return valueToSet != null && this.ToFormatString(valueToSet).Length <= 14;
        }
        public override string ToString()
        {
            return ToString(null, null);
        }
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            if (_Value.HasValue)
            {
                return ToFormatString(_Value, gaeb2000OutputTransformer, parentName);
            }
            else
            {
                return string.Empty;
            }
        }
        public override void SetFromString(string valueToSet)
        {
            decimal newVal;
            if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out newVal))
            {
                this._Value = newVal;
            }
        }
        private string ToFormatString(decimal? numValue)
        {
            return this.ToFormatString(numValue, null, null);
        }
        private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            string transformedValue = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, this.GetName(), parentName);
            if (transformedValue != null)
            {
                return transformedValue;
            }
            return string.Format("{0:0.00}", numValue).TrimEnd('0').TrimEnd(',').TrimEnd('.').Replace(',', '.');
        }
        public VLohn_Field(int givenOrder)
        {
            Order = givenOrder;
        }
    }
}
