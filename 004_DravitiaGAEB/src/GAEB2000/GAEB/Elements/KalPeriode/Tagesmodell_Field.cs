using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Dravitia.GAEB.GAEB2000;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KalPeriode
{
    /// <summary>
    /// Struct with 3 Values: TTIdent, TMName, TMIdent. See substructures for more detail.  Typ 15byte
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Tagesmodell_Field : GAEB_Struct
    {
        public override string GetName()
        {
            return "Tagesmodell";
        }
        #region Substructs
        public TMIdent_Field TMIdent { get; set; }
        public TMName_Field TMName { get; set; }
        public TTIdent_Field TTIdent { get; set; }
        #endregion Substructs
        public override bool Valid() { return _Valid(); }
        private bool _Valid()
        {
            if (TMIdent == null) return false;
            if (!TMIdent.Valid()) return false;
            if (TMName == null) return false;
            if (!TMName.Valid()) return false;
            if (TTIdent == null) return false;
            if (!TTIdent.Valid()) return false;
            List<string> Sub = new List<string>();
            if (TMIdent != null) Sub.Add("TMIdent");
            if (TMName != null) Sub.Add("TMName");
            if (TTIdent != null) Sub.Add("TTIdent");
            if (!Dravitia.GAEB.ANTLR.StructureOrderValidator.ValidateStructure(Sub.Aggregate("", (Current, CurrentField) => Current + CurrentField), "Tagesmodell")) return false;
            return true;
        }
        public override string ToString()
        {
            return
            "" +
            (TMIdent == null ? String.Empty : TMIdent.ToString().Replace("|", "\\|")) + "|" +
            (TMName == null ? String.Empty : TMName.ToString().Replace("|", "\\|")) + "|" +
            (TTIdent == null ? String.Empty : TTIdent.ToString().Replace("|", "\\|")) + "";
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
                    substrings[substrings.Count - 1] = substrings[substrings.Count - 1].Substring(0, substrings[substrings.Count - 1].Length - 1) + "|" + Spilt;
                else substrings.Add(Spilt);
            }
            if (substrings.Count != 3) return;
            TMIdent = new TMIdent_Field(1); TMIdent.SetFromString(substrings[0]);
            TMName = new TMName_Field(2); TMName.SetFromString(substrings[1]);
            TTIdent = new TTIdent_Field(3); TTIdent.SetFromString(substrings[2]);
        }
        public Tagesmodell_Field(int GivenOrder) { Order = GivenOrder; }
    }
}
