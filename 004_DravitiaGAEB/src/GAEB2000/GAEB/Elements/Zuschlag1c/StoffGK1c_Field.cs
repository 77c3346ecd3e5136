using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Dravitia.GAEB;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Zuschlag1c
{
    // Automatically generated Code
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class StoffGK1c_Field : GAEB_Struct
    {
        public override string GetName() { return "StoffGK1c"; }
        public Stoffe_Field Stoffe { get; set; }
        public Sonderkosten_Field Sonderkosten { get; set; }
        public NUKosten_Field NUKosten { get; set; }
        public override bool Valid()
        {
            return _Valid();
        }
        private bool _Valid()
        {
            // Check required nodes
            if ((Stoffe == null)) { return false; }
            if (!Stoffe.Valid()) { return false; }
            // Check optional nodes
            if (((Sonderkosten != null) && !(Sonderkosten.Valid()))) { return false; }
            if (((NUKosten != null) && !(NUKosten.Valid()))) { return false; }
            // Validate structure
            var GivenOrder = new List<string>();
            if ((Stoffe != null)) { GivenOrder.Add("Stoffe"); }
            if ((Sonderkosten != null)) { GivenOrder.Add("Sonderkosten"); }
            if ((NUKosten != null)) { GivenOrder.Add("NUKosten"); }
            var GivenFormatted = GivenOrder.Aggregate("", (Current, CurrentField) => Current + CurrentField);
            if (!Dravitia.GAEB.ANTLR.StructureOrderValidator.ValidateStructure(GivenFormatted, "StoffGK1c")) { return false; }
            return true;
        }
        public override string ToString()
        {
            var lstr__ = "";
            lstr__ += $"{Stoffe?.ToString().Replace("|", "\\|") ?? string.Empty}" + "|";
            lstr__ += $"{Sonderkosten?.ToString().Replace("|", "\\|") ?? string.Empty}" + "|";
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
            if (Fields.Count != 3) { return; }
            Stoffe = new Stoffe_Field(1);
            Stoffe.SetFromString(Fields[0]);
            Sonderkosten = new Sonderkosten_Field(2);
            Sonderkosten.SetFromString(Fields[1]);
            NUKosten = new NUKosten_Field(3);
            NUKosten.SetFromString(Fields[2]);
        }
        public StoffGK1c_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
