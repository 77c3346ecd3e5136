using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KatWaehrung
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Waehrung_Field : GAEB_Struct
    {
        public override string GetName()
        {
            return "Waehrung";
        }

        public Faktor_Field Faktor { get; set; }
        public Zielwaehrung_Field Zielwaehrung { get; set; }
        public Kurs_Field Kurs { get; set; }
        public ZielWaeBez_Field ZielWaeBez { get; set; }

        public override bool Valid()
        {
            return _Valid();
        }

        private bool _Valid()
        {
            if (Faktor != null && !Faktor.Valid())
            {
                return false;
            }

            if (Zielwaehrung == null)
            {
                return false;
            }
            if (!Zielwaehrung.Valid())
            {
                return false;
            }

            if (Kurs == null)
            {
                return false;
            }
            if (!Kurs.Valid())
            {
                return false;
            }

            if (ZielWaeBez != null && !ZielWaeBez.Valid())
            {
                return false;
            }

            List<string> subStructures = new List<string>();
            if (Faktor != null)
                subStructures.Add("Faktor");
            if (Zielwaehrung != null)
                subStructures.Add("Zielwaehrung");
            if (Kurs != null)
                subStructures.Add("Kurs");
            if (ZielWaeBez != null)
                subStructures.Add("ZielWaeBez");

            if (!StructureOrderValidator.ValidateStructure(subStructures.Aggregate("", (Current, CurrentField) => Current + CurrentField), "Waehrung"))
            {
                return false;
            }

            return true;
        }

        public override string ToString()
        {
            return "" + (Faktor?.ToString().Replace("|", "\\|") ?? string.Empty) + "|" + (Zielwaehrung?.ToString().Replace("|", "\\|") ?? string.Empty) + "|" + (Kurs?.ToString().Replace("|", "\\|") ?? string.Empty) + "|" + (ZielWaeBez?.ToString().Replace("|", "\\|") ?? string.Empty);
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }

        public override void SetFromString(string ValueToSet)
        {
            var splitInputs = Regex.Split(ValueToSet, @"\|");
            var cutInputs = new List<string>();
            foreach (var currentInput in splitInputs)
            {
                if (cutInputs.Count == 0)
                {
                    cutInputs.Add(currentInput);
                    continue;
                }
                if (cutInputs[cutInputs.Count - 1].Length > 0 && cutInputs[cutInputs.Count - 1][cutInputs[cutInputs.Count - 1].Length - 1] == '\\')
                {
                    cutInputs[cutInputs.Count - 1] = cutInputs[cutInputs.Count - 1].Substring(0, cutInputs[cutInputs.Count - 1].Length - 1) + "|" + currentInput;
                    continue;
                }
                cutInputs.Add(currentInput);
            }

            if (cutInputs.Count != 4)
            {
                return;
            }
            Faktor = cutInputs[0].Length > 0 ? new Faktor_Field(1) : null;
            Faktor?.SetFromString(cutInputs[0]);
            Zielwaehrung = new Zielwaehrung_Field(2);
            Zielwaehrung.SetFromString(cutInputs[1]);
            Kurs = new Kurs_Field(3);
            Kurs.SetFromString(cutInputs[2]);
            ZielWaeBez = new ZielWaeBez_Field(4);
            ZielWaeBez.SetFromString(cutInputs[3]);
        }

        public Waehrung_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
