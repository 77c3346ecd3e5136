using System;
using System.CodeDom.Compiler;
using System.Globalization;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.VorgangInfo
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class VParentIdent_Field : GAEB_Field_alphanum
    {
        private string _Value;
        public override string GetName() { return "VParentIdent"; }
        ///<summary>
        /////Feldtyp<para />Überträgt die externe Identifikationsnummer des übergeordneten (Preisermittlungs-)Vorgangs, aus dem eine Sub-Ausschreibung für die Vergabe eines Leistungsteils erstellt wurde. Der übergeordnete Vorgang wird durch den Parent enthaltenen externe Identifikationsnummer (1.Ebene) und LB-Version (2.Ebene) identifiziert.<para /> Ab der VariantenNr. 1<para />Feldlänge 30<para />
        /////FeldTypKey: FB<para />VariantenNr: 1<para />
        ///</summary>
        public override string Value
        {
            get { return this._Value; }
            set { this._Value = value; }
        }
        public override bool Valid()
        {
            return this._Valid(this._Value);
        }
        private bool _Valid(string ValueToSet)
        {
            if (ValueToSet == null)
            {
                return false;
            }
            else
            {
                if (ValueToSet.Length > 30)
                {
                    return false;
                }
                return true;
            }
        }
        public override string ToString()
        {
            if (_Value != null)
            {
                return _Value;
            }
            else
            {
                return "";
            }
        }
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }
        public override void SetFromString(string ValueToSet)
        {
            string value = ValueToSet;
            if (ValueToSet.Length > 30)
            {
                value = ValueToSet.Substring(0, 30);
            }
            if (this._Valid(value))
            {
                this.Value = value;
            }
        }
        public VParentIdent_Field(int GivenOrder)
        {
            this.Order = GivenOrder;
        }
    }
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class VStatusDat_Field : GAEB_Field_Datum
    {
        private System.DateTime _Value;
        public override string GetName() { return "VStatusDat"; }
        ///<summary>
        /////Feldtyp<para />Das Datum, wann das letzte Ereignis des Preisermittlungsvorgangs eintrat. z.B. das Datum des letzten Ereignisses im Ereignisprotokoll<para /> Ab der VariantenNr. 1<para />Feldlänge 10<para />
        /////FeldTypKey: DA<para />VariantenNr: 1<para />
        ///</summary>
        public override System.DateTime Value
        {
            get { return this._Value; }
            set { this._Value = value.Date; }
        }
        public override bool Valid()
        {
            return this._Valid();
        }
        private bool _Valid()
        {
            return this._Value != System.DateTime.MinValue;
        }
        public override string ToString()
        {
            if (_Value != System.DateTime.MinValue)
            {
                return string.Format("{0:00}.{1:00}.{2:0000}", _Value.Day, _Value.Month, _Value.Year);
            }
            else
            {
                return string.Empty;
            }
        }
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }
        public override void SetFromString(string ValueToSet)
        {
            CultureInfo locale = new CultureInfo("de-DE");
            System.DateTime value;
            if (System.DateTime.TryParseExact(ValueToSet, "dd.MM.yyyy", locale, System.Globalization.DateTimeStyles.None, out value))
            {
                this.Value = value;
            }
        }
        public VStatusDat_Field(int GivenOrder)
        {
            this.Order = GivenOrder;
        }
    }
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class VStatusVon_Field : GAEB_Field_alphanum
    {
        private string _Value;
        public override string GetName() { return "VStatusVon"; }
        ///<summary>
        /////Feldtyp<para />Name/Kurzzeichen der veranlassenden Person (kommt hinzu bei VariantenNr. 2.0) Soll-Inhalt: objektspezifisch<para /> Ab der VariantenNr. 1<para />Feldlänge 60<para />
        /////FeldTypKey: --<para />VariantenNr: 1<para />
        ///</summary>
        public override string Value
        {
            get { return this._Value; }
            set { this._Value = value; }
        }
        public override bool Valid()
        {
            return this._Valid(this._Value);
        }
        private bool _Valid(string ValueToSet)
        {
            if (ValueToSet == null)
            {
                return false;
            }
            else
            {
                if (ValueToSet.Length > 60)
                {
                    return false;
                }
                return true;
            }
        }
        public override string ToString()
        {
            if (_Value != null)
            {
                return _Value;
            }
            else
            {
                return "";
            }
        }
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }
        public override void SetFromString(string ValueToSet)
        {
            string value = ValueToSet;
            if (ValueToSet.Length > 60)
            {
                value = ValueToSet.Substring(0, 60);
            }
            if (this._Valid(value))
            {
                this.Value = value;
            }
        }
        public VStatusVon_Field(int GivenOrder)
        {
            this.Order = GivenOrder;
        }
    }
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class VStatus_Field : GAEB_Field_alphanum
    {
        private string _Value;
        public override string GetName() { return "VStatus"; }
        ///<summary>
        /////Feldtyp<para />Zustand der Preisermittlung.<para /> Ab der VariantenNr. 1<para />Feldlänge 16<para />
        /////FeldTypKey: --<para />VariantenNr: 1<para />
        ///</summary>
        public override string Value
        {
            get { return this._Value; }
            set { this._Value = value; }
        }
        public override bool Valid()
        {
            return this._Valid(this._Value);
        }
        private bool _Valid(string ValueToSet)
        {
            if (ValueToSet == null)
            {
                return false;
            }
            else
            {
                if (ValueToSet.Length > 16)
                {
                    return false;
                }
                return true;
            }
        }
        public override string ToString()
        {
            if (_Value != null)
            {
                return _Value;
            }
            else
            {
                return "";
            }
        }
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }
        public override void SetFromString(string ValueToSet)
        {
            string value = ValueToSet;
            if (ValueToSet.Length > 16)
            {
                value = ValueToSet.Substring(0, 16);
            }
            if (this._Valid(value))
            {
                this.Value = value;
            }
        }
        public VStatus_Field(int GivenOrder)
        {
            this.Order = GivenOrder;
        }
    }
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class VTakt_Field : GAEB_Field_num
    {
        private decimal? _Value = null;
        public override string GetName() { return "VTakt"; }
        ///<summary>
        /////Feldtyp<para />Taktnummer für eine eventuelle Bezugnahme auf bereits vorhandene Nachrichten desselben Takts. Sind die Zeichen &quot;.&quot; angeführt, gehört die Nachricht zum aktuellen Takt.<para /> Ab der VariantenNr. 1<para />Feldlänge 3<para />
        /////FeldTypKey: NK<para />VariantenNr: 1<para />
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
            return valueToSet != null && this.ToFormatString(valueToSet).Length <= 3;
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
            return string.Format("{0:0}", numValue);
        }
        public VTakt_Field(int givenOrder)
        {
            Order = givenOrder;
        }
    }
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class VTyp_Field : GAEB_Field_alphanum
    {
        private string _Value;
        public override string GetName() { return "VTyp"; }
        ///<summary>
        /////Feldtyp<para />Hersteller oder besonderer Typ der Preisermittlungssoftware Soll-Inhalt: objektspezifisch<para /> Ab der VariantenNr. 1<para />Feldlänge 20<para />
        /////FeldTypKey: --<para />VariantenNr: 1<para />
        ///</summary>
        public override string Value
        {
            get { return this._Value; }
            set { this._Value = value; }
        }
        public override bool Valid()
        {
            return this._Valid(this._Value);
        }
        private bool _Valid(string ValueToSet)
        {
            if (ValueToSet == null)
            {
                return false;
            }
            else
            {
                if (ValueToSet.Length > 20)
                {
                    return false;
                }
                return true;
            }
        }
        public override string ToString()
        {
            if (_Value != null)
            {
                return _Value;
            }
            else
            {
                return "";
            }
        }
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }
        public override void SetFromString(string ValueToSet)
        {
            string value = ValueToSet;
            if (ValueToSet.Length > 20)
            {
                value = ValueToSet.Substring(0, 20);
            }
            if (this._Valid(value))
            {
                this.Value = value;
            }
        }
        public VTyp_Field(int GivenOrder)
        {
            this.Order = GivenOrder;
        }
    }
}
