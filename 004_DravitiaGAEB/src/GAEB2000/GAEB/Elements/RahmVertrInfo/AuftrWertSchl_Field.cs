using Dravitia.GAEB.ANTLR;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.RahmVertrInfo
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class AuftrWertSchl_Field : GAEB_Struct
    {
        public override string GetName()
        {
            return "AuftrWertSchl";
        }

        //This struct contains the following fields:
        public Anteil_Field Anteil { get; set; }
        public Anzahl_Field Anzahl { get; set; }
        

        public override bool Valid()
        {
            return _Valid();
        }

        private bool _Valid()
        {
            if (Anteil == null)
                return false;
            if (!Anteil.Valid())
                return false;
            if (Anzahl == null)
                return false;
            if (!Anzahl.Valid())
                return false;

            List<string> fieldPositions = new List<string>();
            if (Anteil != null)
            {
                fieldPositions.Add("Anteil");
            }
            if (Anzahl != null)
            {
                fieldPositions.Add("Anzahl");
            }

            if (!StructureOrderValidator.ValidateStructure(fieldPositions.Aggregate("", (Current, CurrentField) => Current + CurrentField), "AuftrWertSchl"))
                return false;

            return true;
        }

        public override string ToString()
        {
            return "" + (Anteil?.ToString().Replace("|", @"\|") ?? string.Empty) + "|" + (Anzahl?.ToString().Replace("|", @"\|") ?? string.Empty);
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
                    stringParts[stringParts.Count - 1] += "|" + currentValue;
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
            Anteil = new Anteil_Field(1);
            Anteil.SetFromString(stringParts[0]);
            Anzahl = new Anzahl_Field(2);
            Anzahl.SetFromString(stringParts[1]);
        }

        public AuftrWertSchl_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
