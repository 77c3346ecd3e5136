using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Dravitia.GAEB.GAEB2000;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KalkLohn1b
{
    /// <summary>
    /// Number, any value typ DP allowed.  Typ 13byte
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Betrag1_Field : GAEB_Field_num
    {
        private decimal? _Value;
        public override string GetName()
        {
            return "Betrag1";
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
        private bool _Valid(decimal? valueToSet) { return valueToSet.HasValue && !(ToFormatString(valueToSet).Length > 14); }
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

            return String.Format("{0:0.00}", numValue).TrimEnd('0').TrimEnd(',').TrimEnd('.').Replace(',', '.');
        }
        public Betrag1_Field(int givenOrder) { Order = givenOrder; }
    }
    /// <summary>
    /// Number, any value typ DP allowed.  Typ 13byte
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Betrag2_Field : GAEB_Field_num
    {
        private decimal? _Value;
        public override string GetName()
        {
            return "Betrag2";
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
        private bool _Valid(decimal? valueToSet) { return valueToSet.HasValue && !(ToFormatString(valueToSet).Length > 14); }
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

            return String.Format("{0:0.00}", numValue).TrimEnd('0').TrimEnd(',').TrimEnd('.').Replace(',', '.');
        }
        public Betrag2_Field(int givenOrder) { Order = givenOrder; }
    }
    /// <summary>
    /// Struct with 2 Values: Betrag1, Betrag2. See substructures for more detail.  Typ 28byte
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class LohnNebenK1b_Field : GAEB_Struct
    {
        public override string GetName()
        {
            return "LohnNebenK1b";
        }
        #region Substructs
        public Betrag1_Field Betrag1 { get; set; }
        public Betrag2_Field Betrag2 { get; set; }
        #endregion Substructs
        public override bool Valid() { return _Valid(); }
        private bool _Valid()
        {
            if (Betrag1 == null) return false;
            if (!Betrag1.Valid()) return false;
            if (Betrag2 != null && !Betrag2.Valid()) return false;
            List<string> Sub = new List<string>();
            if (Betrag1 != null) Sub.Add("Betrag1");
            if (Betrag2 != null) Sub.Add("Betrag2");
            if (!Dravitia.GAEB.ANTLR.StructureOrderValidator.ValidateStructure(Sub.Aggregate("", (Current, CurrentField) => Current + CurrentField), "LohnNebenK1b")) return false;
            return true;
        }
        public override string ToString()
        {
            return
            "" +
            (Betrag1 == null ? String.Empty : Betrag1.ToString().Replace("|", "\\|")) + "|" +
            (Betrag2 == null ? String.Empty : Betrag2.ToString().Replace("|", "\\|")) + "";
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }
        public override void SetFromString(string ValueToSet)
        {
            List<string> substrings = new List<string>();
            foreach (string Spilt in Regex.Split(ValueToSet, "\\|"))
            {
                if (substrings.Count == 0) substrings.Add(Spilt);
                else if (substrings[substrings.Count - 1].Length > 0 && substrings[substrings.Count - 1][substrings[substrings.Count - 1].Length - 1] == '\\')
                    substrings[substrings.Count - 1] += ("|" + Spilt);
                else substrings.Add(Spilt);
            }
            if (substrings.Count != 2) return;
            Betrag1 = new Betrag1_Field(1); Betrag1.SetFromString(substrings[0]);
            Betrag2 = new Betrag2_Field(2); Betrag2.SetFromString(substrings[1]);
        }
        public LohnNebenK1b_Field(int GivenOrder) { Order = GivenOrder; }
    }
}
