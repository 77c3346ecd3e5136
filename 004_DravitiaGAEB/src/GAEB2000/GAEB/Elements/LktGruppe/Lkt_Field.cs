using Dravitia.Calculator;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.LktGruppe
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Lkt_Field : GAEB_Struct
    {

        public override string GetName()
        {
            return "Lkt";
        }

        public GAEB.Elements.LktGruppe.TeilschlAlpha_Field TeilschlAlpha { get; set; }


        public GAEB.Elements.LktGruppe.TeilschlNum_Field TeilschlNum { get; set; }


        public GAEB.Elements.LktGruppe.Bez_Field Bez { get; set; }


        public override bool Valid()
        {
            return this._Valid();
        }

        private bool _Valid()
        {
            if (this.TeilschlAlpha != null)
            {
                if (!this.TeilschlAlpha.Valid())
                {
                    return false;
                }
            }

            if (this.TeilschlNum != null)
            {
                if (!this.TeilschlNum.Valid())
                {
                    return false;
                }
            }

            if (this.Bez == null)
            {
                return false;
            }

            if (!this.Bez.Valid())
            {
                return false;
            }

            var SelectedFields = new List<string>();
            if (this.TeilschlAlpha != null)
            {
                SelectedFields.Add("TeilschlAlpha");
            }

            if (this.TeilschlNum != null)
            {
                SelectedFields.Add("TeilschlNum");
            }

            if (this.Bez != null)
            {
                SelectedFields.Add("Bez");
            }

            var IsOrderValid = ANTLR.StructureOrderValidator.ValidateStructure(SelectedFields.Aggregate("", (Current, CurrentField) => Current + CurrentField), "Lkt");
            if (!IsOrderValid)
            {
                return false;
            }


            return true;
        }

        public override string ToString()
        {
            return $"{string.Empty}{this.TeilschlAlpha?.ToString().Replace("|", @"\|") ?? string.Empty}|{ this.TeilschlNum?.ToString().Replace("|", @"\|") ?? string.Empty}|{ this.Bez?.ToString().Replace("|", @"\|") ?? string.Empty}";
        }

        public override string ToString(GAEB.IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return this.ToString();
        }

        public override void SetFromString(string ValueToSet)
        {
            var SplittedString = Regex.Split(ValueToSet, @"\|");
            var SplittedStringList = new List<string>();
            foreach (var SplittedPart in SplittedString)
            {
                if (SplittedStringList.Count == 0)
                {
                    SplittedStringList.Add(SplittedPart);
                    continue;
                }

                if (SplittedStringList[SplittedStringList.Count - 1].Length > 0 &&
                    SplittedStringList[SplittedStringList.Count - 1][SplittedStringList[SplittedStringList.Count - 1].Length - 1] == '\\')
                {
                    SplittedStringList[SplittedStringList.Count - 1] = SplittedStringList[SplittedStringList.Count - 1].Substring(0, SplittedStringList[SplittedStringList.Count - 1].Length - 1) + "|" + SplittedPart;
                }
                else
                {
                    SplittedStringList.Add(SplittedPart);
                }
            }

            if (SplittedStringList.Count != 3)
            {
                return;
            }

            this.TeilschlAlpha = new GAEB.Elements.LktGruppe.TeilschlAlpha_Field(1);
            this.TeilschlAlpha.SetFromString(SplittedStringList[0]);
            this.TeilschlNum = SplittedStringList[1].Length > 0 ? new GAEB.Elements.LktGruppe.TeilschlNum_Field(2) : null;
            this.TeilschlNum?.SetFromString(SplittedStringList[1]);
            this.Bez = new GAEB.Elements.LktGruppe.Bez_Field(3);
            this.Bez.SetFromString(SplittedStringList[2]);
        }


        public Lkt_Field(int GivenOrder)
        {
            this.Order = GivenOrder;
        }

    }

}
