using System.Collections.Generic;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Dravitia.GAEB.ANTLR;
using System.Text.RegularExpressions;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Kalender
{
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Ausnahmen_Field : GAEB_Struct
    {
        // Methods
        public override string GetName() { return "Ausnahmen";}
		
		public AusDatum_Field AusDatum { get; set; }
		
		public AusName_Field AusName { get; set; }
		
		public TTIdent_Field TTIdent { get; set; }
		
		public override bool Valid()
        {
            return _Valid();
        }
		
        private bool _Valid()
        {
            if (AusDatum == null) return false;				// is required
            if (!AusDatum.Valid()) return false;
            
            if (AusName != null)
            {
                if (!AusName.Valid()) return false;
            }
            
            if (TTIdent == null) return false;				// is required
            if (!TTIdent.Valid()) return false;
            
            List<string> existingFieldNames = new List<string>();
		    if (AusDatum != null) existingFieldNames.Add("AusDatum");
		    if (AusName != null) existingFieldNames.Add("AusName");
		    if (TTIdent != null) existingFieldNames.Add("TTIdent");
		    string fieldNames = existingFieldNames.Aggregate("", (Current, CurrentField) => Current + CurrentField);
		    if (!StructureOrderValidator.ValidateStructure(fieldNames, "Ausnahmen")) return false;

		    return true;
        }
        
        public override string ToString() 
        {
            string returnValue = "";
            returnValue += (AusDatum != null ? AusDatum.ToString().Replace("|", "\\|") : string.Empty) + "|";
            returnValue += (AusName != null ? AusName.ToString().Replace("|", "\\|") : string.Empty) + "|";
            returnValue += (TTIdent != null ? TTIdent.ToString().Replace("|", "\\|") : string.Empty);
            return returnValue;
        }
        
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }

        public override void SetFromString(string ValueToSet)
        {
            List<string> splittedValue = new List<string>();
            string[] preSplittedArray = Regex.Split(ValueToSet, "\\|");
            foreach (string currentPresplittedPart in preSplittedArray)
            {
                if(splittedValue.Count == 0)
                {
                    splittedValue.Add(currentPresplittedPart);
                    continue;
                }
                string lastPart = splittedValue[splittedValue.Count-1];
                if(lastPart.Length > 0 && lastPart[lastPart.Length - 1] == '\\')
                {
                    splittedValue[splittedValue.Count - 1] = splittedValue[splittedValue.Count - 1].Substring(0, splittedValue[splittedValue.Count - 1].Length - 1) + "|" + currentPresplittedPart;
                }
                else
                {
                    splittedValue.Add(currentPresplittedPart);
                }
            }
            if (splittedValue.Count != 3) return;

            AusDatum = new AusDatum_Field(1);
            AusDatum.SetFromString(splittedValue[0]);
            AusName = new AusName_Field(2);
            AusName.SetFromString(splittedValue[1]);
            TTIdent = new TTIdent_Field(3);
            TTIdent.SetFromString(splittedValue[2]);
        }
        
        // Constructors
        public Ausnahmen_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
