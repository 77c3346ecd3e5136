using System;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.VLohn1c
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class AGK_Field : GAEB_Field_num
    {
        private decimal? _Value = null;
        public override string GetName() { return "AGK"; }
        ///<summary>
        /////Feldtyp<para />Zuschlagssatz für allgemeine Kosten in Prozent.<para /> Ab der VariantenNr. 1<para />Feldlänge 14<para />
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
        public AGK_Field(int givenOrder)
        {
            Order = givenOrder;
        }
    }
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class KalkLohn_Field : GAEB_Field_num
    {
        private decimal? _Value = null;
        public override string GetName() { return "KalkLohn"; }
        ///<summary>
        /////Feldtyp<para />Mittellohn + Lohn-Nebenkosten<para /> Ab der VariantenNr. 1<para />Feldlänge 14<para />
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
        public KalkLohn_Field(int givenOrder)
        {
            Order = givenOrder;
        }
    }
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class LohnNebenKost_Field : GAEB_Field_num
    {
        private decimal? _Value = null;
        public override string GetName() { return "LohnNebenKost"; }
        ///<summary>
        /////Feldtyp<para />Lohn-Nebenkosten (100% des Mittellohns bei Baustellenfertigung, Vorgabe 80% des Mittellohns bei Produktion)<para /> Ab der VariantenNr. 1<para />Feldlänge 14<para />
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
        public LohnNebenKost_Field(int givenOrder)
        {
            Order = givenOrder;
        }
    }
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Mittellohn_Field : GAEB_Field_num
    {
        private decimal? _Value = null;
        public override string GetName() { return "Mittellohn"; }
        ///<summary>
        /////Feldtyp<para />Mittellohn (aus Lohngruppe).<para /> Ab der VariantenNr. 1<para />Feldlänge 14<para />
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
        public Mittellohn_Field(int givenOrder)
        {
            Order = givenOrder;
        }
    }
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Sozialkosten_Field : GAEB_Field_num
    {
        private decimal? _Value = null;
        public override string GetName() { return "Sozialkosten"; }
        ///<summary>
        /////Feldtyp<para />Sozialkosten (aus Feiertagstabelle).<para /> Ab der VariantenNr. 1<para />Feldlänge 14<para />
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
        public Sozialkosten_Field(int givenOrder)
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
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class WuG_Field : GAEB_Field_num
    {
        private decimal? _Value = null;
        public override string GetName() { return "WuG"; }
        ///<summary>
        /////Feldtyp<para />Zuschlagssatz für Wagnis- und Gewinnausgleich in Prozent.<para /> Ab der VariantenNr. 1<para />Feldlänge 14<para />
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
        public WuG_Field(int givenOrder)
        {
            Order = givenOrder;
        }
    }
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class ZuschlAGK_Field : GAEB_Field_num
    {
        private decimal? _Value = null;
        public override string GetName() { return "ZuschlAGK"; }
        ///<summary>
        /////Feldtyp<para />Zuschlagsbetrag für allgemeine Kosten.<para /> Ab der VariantenNr. 1<para />Feldlänge 14<para />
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
        public ZuschlAGK_Field(int givenOrder)
        {
            Order = givenOrder;
        }
    }
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class ZuschlKL_Field : GAEB_Field_bool
    {
        private bool? _Value = null;
        public override string GetName() { return "ZuschlKL"; }
        ///<summary>
        /////Feldtyp<para />&quot;J&quot;, wenn auf Sozialkosten kein AGK-Zuschlag anfällt.<para /> Ab der VariantenNr. 1<para />Feldlänge 0<para />
        /////FeldTypKey: KA<para />VariantenNr: 1<para />
        ///</summary>
        public override bool? Value
        {
            get { return this._Value; }
            set { this._Value = value; }
        }
        public override bool Valid()
        {
            return this._Valid();
        }
        private bool _Valid()
        {
            return this._Value != null;
        }
        public override string ToString()
        {
            if (this.Value == null)
            {
                return "";
            }
            else
            {
                if (Value == false)
                {
                    return " ";
                }
                else
                {
                    return "J";
                }
            }
        }
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }
        public override void SetFromString(string valueToSet)
        {
            this.Value = !string.IsNullOrWhiteSpace(valueToSet) && valueToSet.Trim() == "J";
        }
        public ZuschlKL_Field(int givenOrder)
        {
            Order = givenOrder;
        }
    }
}
