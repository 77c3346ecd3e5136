using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using System.Linq;
using System.Text.RegularExpressions;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Zuschlag1a
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Pachten1a_Field: GAEB_Struct
    {
		public override string GetName(){
			return "Pachten1a";
		}

		// Attribut: Lohn

		public Lohn_Field Lohn { get; set; }

		// Attribut: Stoffkosten

		public Stoffkosten_Field Stoffkosten { get; set; }

		// Attribut: Geraetekosten

		public Geraetekosten_Field Geraetekosten { get; set; }

		// Attribut: NUKosten

		public NUKosten_Field NUKosten { get; set; }

		public override bool Valid()
		{
			return _Valid();
		}

		private bool _Valid()
		{
			if (Lohn == null) {
				return false;
			}
			if (!Lohn.Valid()) {
				return false;
			}
			if (Stoffkosten == null) {
				return false;
			}
			if (!Stoffkosten.Valid()) {
				return false;
			}
			if (Geraetekosten == null) {
				return false;
			}
			if (!Geraetekosten.Valid()) {
				return false;
			}
			if (NUKosten != null) {
				if (!NUKosten.Valid()) {
					return false;
				}
			}
            List<string> usedAttributes = new List<string>();
                        if (Lohn != null)
                            usedAttributes.Add("Lohn");
                        if (Stoffkosten != null)
                            usedAttributes.Add("Stoffkosten");
                        if (Geraetekosten != null)
                            usedAttributes.Add("Geraetekosten");
                        if (NUKosten != null)
                            usedAttributes.Add("NUKosten");
            if (!StructureOrderValidator.ValidateStructure(usedAttributes.Aggregate("", (string Current, string CurrentField) => Current + CurrentField), "Pachten1a"))
            {
                return false;
            }
			return true;
		}

        public override string ToString()
        {
            string ret = "";
            ret += (Lohn?.ToString().Replace("|", "\\|") ?? string.Empty) + "|";
            ret += (Stoffkosten?.ToString().Replace("|", "\\|") ?? string.Empty) + "|";
            ret += (Geraetekosten?.ToString().Replace("|", "\\|") ?? string.Empty) + "|";
            ret += NUKosten?.ToString().Replace("|", "\\|") ?? string.Empty;
            return ret;
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }

        public override void SetFromString(string ValueToSet)
        {
            var substrings = Regex.Split(ValueToSet, "\\|").ToList();
            var joinedValues = new List<string>();
            foreach (var token in substrings)
            {
                if (joinedValues.Count == 0)
                {
                    joinedValues.Add(token);
                    continue;
                }

                if (joinedValues[joinedValues.Count - 1].Length > 0 && joinedValues[joinedValues.Count - 1][joinedValues[joinedValues.Count - 1].Length - 1] == '\\')
                {
                    joinedValues[joinedValues.Count - 1] += "|" + token;
                    continue;
                }

                joinedValues.Add(token);
            }
        
            if (joinedValues.Count != 4)
            {
                return;
            }
        
            Lohn = new Lohn_Field(1);
            Lohn.SetFromString(joinedValues[0]);
        
            Stoffkosten = new Stoffkosten_Field(2);
            Stoffkosten.SetFromString(joinedValues[1]);
        
            Geraetekosten = new Geraetekosten_Field(3);
            Geraetekosten.SetFromString(joinedValues[2]);
        
            NUKosten = new NUKosten_Field(4);
            NUKosten.SetFromString(joinedValues[3]);
        }

        public Pachten1a_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
}
