using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KatZuord
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class ExtDat_Field : GAEB_Struct
    {
        public override string GetName()
        {
            return "ExtDat";
        }

        public ExtDatName_Field ExtDatName { get; set; }
        public ExtDatBeschr_Field ExtDatBeschr { get; set; }

        public override bool Valid()
        {
            return _Valid();
        }

        private bool _Valid()
        {
            if (ExtDatName == null)
            {
                return false;
            }
            if (!ExtDatName.Valid())
            {
                return false;
            }

            if (ExtDatBeschr != null && !ExtDatBeschr.Valid())
            {
                return false;
            }

            List<string> subStructures = new List<string>();
            if (ExtDatName != null)
                subStructures.Add("ExtDatName");
            if (ExtDatBeschr != null)
                subStructures.Add("ExtDatBeschr");

            if (!StructureOrderValidator.ValidateStructure(subStructures.Aggregate("", (Current, CurrentField) => Current + CurrentField), "ExtDat"))
            {
                return false;
            }

            return true;
        }

        public override string ToString()
        {
            return "" + (ExtDatName?.ToString().Replace("|", "\\|") ?? string.Empty) + "|" + (ExtDatBeschr?.ToString().Replace("|", "\\|") ?? string.Empty);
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

            if (cutInputs.Count != 2)
            {
                return;
            }
            ExtDatName = new ExtDatName_Field(1);
            ExtDatName.SetFromString(cutInputs[0]);
            ExtDatBeschr = new ExtDatBeschr_Field(2);
            ExtDatBeschr.SetFromString(cutInputs[1]);
        }

        public ExtDat_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
