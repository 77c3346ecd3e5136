using Dravitia.GAEB.ANTLR;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.PrjInfo
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Kommunikation_Field : GAEB_Struct
    {
        public override string GetName()
        {
            return "Kommunikation";
        }

        //This struct contains the following fields:
        public Frage_Field Frage { get; set; }
        public Antwort_Field Antwort { get; set; }
        

        public override bool Valid()
        {
            return _Valid();
        }

        private bool _Valid()
        {
            if (Frage == null)
                return false;
            if (!Frage.Valid())
                return false;
            if (Antwort != null && !Antwort.Valid())
                return false;

            List<string> fieldPositions = new List<string>();
            if (Frage != null)
            {
                fieldPositions.Add("Frage");
            }
            if (Antwort != null)
            {
                fieldPositions.Add("Antwort");
            }

            if (!StructureOrderValidator.ValidateStructure(fieldPositions.Aggregate("", (Current, CurrentField) => Current + CurrentField), "Kommunikation"))
                return false;

            return true;
        }

        public override string ToString()
        {
            return "" + (Frage?.ToString().Replace("|", @"\|") ?? string.Empty) + "|" + (Antwort?.ToString().Replace("|", @"\|") ?? string.Empty);
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }

        public override void SetFromString(string ValueToSet)
        {
            List<string> stringParts = new List<string>();
            var splittedValues = Regex.Split(ValueToSet, @"\|");
            foreach (var currentValue in splittedValues)
            {
                if (stringParts.Count == 0)
                {
                    stringParts.Add(currentValue);
                    continue;
                }
                if (stringParts[stringParts.Count - 1].Length > 0 && stringParts[stringParts.Count - 1][stringParts[stringParts.Count - 1].Length - 1] == '\\')
                {
                    stringParts[stringParts.Count - 1] = stringParts[stringParts.Count - 1].Substring(0, stringParts[stringParts.Count - 1].Length - 1) + "|" + currentValue;
                }
                else
                {
                    stringParts.Add(currentValue);
                }
            }
            if (stringParts.Count != 2)
            {
                return;
            }
            Frage = new Frage_Field(1);
            Frage.SetFromString(stringParts[0]);
            Antwort = new Antwort_Field(2);
            Antwort.SetFromString(stringParts[1]);
        }

        public Kommunikation_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
