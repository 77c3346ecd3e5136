using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Dravitia.GAEB;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Zuschlag1a
{
    // Automatically generated Code
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Gesamt1a_Field : GAEB_Struct
    {
        public override string GetName() { return "Gesamt1a"; }
        public Lohn_Field Lohn { get; set; }
        public Stoffkosten_Field Stoffkosten { get; set; }
        public Geraetekosten_Field Geraetekosten { get; set; }
        public NUKosten_Field NUKosten { get; set; }
        public override bool Valid()
        {
            return _Valid();
        }
        private bool _Valid()
        {
            // Check required nodes
            if ((Lohn == null)) { return false; }
            if (!Lohn.Valid()) { return false; }
            if ((Stoffkosten == null)) { return false; }
            if (!Stoffkosten.Valid()) { return false; }
            if ((Geraetekosten == null)) { return false; }
            if (!Geraetekosten.Valid()) { return false; }
            // Check optional nodes
            if (((NUKosten != null) && !(NUKosten.Valid()))) { return false; }
            // Validate structure
            var GivenOrder = new List<string>();
            if ((Lohn != null)) { GivenOrder.Add("Lohn"); }
            if ((Stoffkosten != null)) { GivenOrder.Add("Stoffkosten"); }
            if ((Geraetekosten != null)) { GivenOrder.Add("Geraetekosten"); }
            if ((NUKosten != null)) { GivenOrder.Add("NUKosten"); }
            var GivenFormatted = GivenOrder.Aggregate("", (Current, CurrentField) => Current + CurrentField);
            if (!Dravitia.GAEB.ANTLR.StructureOrderValidator.ValidateStructure(GivenFormatted, "Gesamt1a")) { return false; }
            return true;
        }
        public override string ToString()
        {
            var lstr__ = "";
            lstr__ += $"{Lohn?.ToString().Replace("|", "\\|") ?? string.Empty}" + "|";
            lstr__ += $"{Stoffkosten?.ToString().Replace("|", "\\|") ?? string.Empty}" + "|";
            lstr__ += $"{Geraetekosten?.ToString().Replace("|", "\\|") ?? string.Empty}" + "|";
            lstr__ += $"{NUKosten?.ToString().Replace("|", "\\|") ?? string.Empty}";
            return lstr__;
        }
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }
        public override void SetFromString(string ValueToSet)
        {
            var Fields = new List<string>();
            foreach (var FoundString in Regex.Split(ValueToSet, @"\|"))
            {
                if (Fields.Count == 0) { Fields.Add(FoundString); continue; }
                if (Fields[Fields.Count - 1].Length > 0 && Fields[Fields.Count - 1][Fields[Fields.Count - 1].Length - 1] == '\\')
                {
                    Fields[Fields.Count - 1] += "|" + FoundString;
                    continue;
                }
                Fields.Add(FoundString);
            }
            if (Fields.Count != 4) { return; }
            Lohn = new Lohn_Field(1);
            Lohn.SetFromString(Fields[0]);
            Stoffkosten = new Stoffkosten_Field(2);
            Stoffkosten.SetFromString(Fields[1]);
            Geraetekosten = new Geraetekosten_Field(3);
            Geraetekosten.SetFromString(Fields[2]);
            NUKosten = new NUKosten_Field(4);
            NUKosten.SetFromString(Fields[3]);
        }
        public Gesamt1a_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
