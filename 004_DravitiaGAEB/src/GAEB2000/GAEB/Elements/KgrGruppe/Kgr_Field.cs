using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using System.Text.RegularExpressions;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KgrGruppe
{
    // GAEB-Element "Kgr" in "KgrGruppe"
    // Automatisch generierter Code
    // Nicht bearbeiten
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Kgr_Field : GAEB_Struct
    {
        public override string GetName()
        {
            return "Kgr";
        }

        // Attribute

        public TeilschlAlpha_Field TeilschlAlpha { get; set; }

        public TeilschlNum_Field TeilschlNum { get; set; }

        public Bez_Field Bez { get; set; }

        public override bool Valid()
        {
            return _Valid();
        }

        private bool _Valid()
        {
            if (TeilschlAlpha != null)
            {
                if (!TeilschlAlpha.Valid())
                {
                    return false;
                }
            }
            if (TeilschlNum != null)
            {
                if (!TeilschlNum.Valid())
                {
                    return false;
                }
            }
            if (Bez == null)
            {
                return false;
            }
            if (!Bez.Valid())
            {
                return false;
            }
            var ActualOrderList = new System.Collections.Generic.List<string>();
            if (TeilschlAlpha != null)
            {
                ActualOrderList.Add("TeilschlAlpha");
            }
            if (TeilschlNum != null)
            {
                ActualOrderList.Add("TeilschlNum");
            }
            if (Bez != null)
            {
                ActualOrderList.Add("Bez");
            }
            var ActualString = ActualOrderList.Aggregate("", (Current, CurrentField) => Current + CurrentField);
            if (!StructureOrderValidator.ValidateStructure(ActualString, "Kgr"))
            {
                return false;
            }
            return true;
        }

        public override string ToString()
        {
            return ""
            + (TeilschlAlpha?.ToString().Replace(@"|", "\\|") ?? string.Empty)
            + "|"
            + (TeilschlNum?.ToString().Replace(@"|", "\\|") ?? string.Empty)
            + "|"
            + (Bez?.ToString().Replace(@"|", "\\|") ?? string.Empty);
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }

        public override void SetFromString(string ValueToSet)
        {
            var SplittedSet = new List<string>();
            foreach (var item in Regex.Split(ValueToSet, @"\|"))
            {
                if (SplittedSet.Count == 0)
                {
                    SplittedSet.Add(item);
                    continue;
                }
                var lastItem = SplittedSet[SplittedSet.Count - 1];
                if (lastItem.Length > 0 && lastItem[lastItem.Length - 1] == '\\')
                {
                    SplittedSet[SplittedSet.Count - 1] = SplittedSet[SplittedSet.Count - 1].Substring(0, SplittedSet[SplittedSet.Count - 1].Length - 1) + "|" + item;
                }
                else
                {
                    SplittedSet.Add(item);
                }
            }
            if (SplittedSet.Count != 3)
            {
                return;
            }
            TeilschlAlpha = new TeilschlAlpha_Field(1);
            TeilschlAlpha.SetFromString(SplittedSet[0]);
            TeilschlNum = SplittedSet[1].Length > 0 ? new TeilschlNum_Field(2) : null;
            TeilschlNum?.SetFromString(SplittedSet[1]);
            Bez = new Bez_Field(3);
            Bez.SetFromString(SplittedSet[2]);
        }

        public Kgr_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
