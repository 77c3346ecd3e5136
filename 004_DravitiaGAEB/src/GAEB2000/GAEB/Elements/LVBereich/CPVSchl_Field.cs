using Dravitia.GAEB.ANTLR;
using System;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.LVBereich
{
    /// <summary>
    /// CPV-Mehrfachstruktur für allgemeinen Gebrauch
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class CPVSchl_Field: GAEB_Struct
    {
        public override string GetName()
        {
            return "CPVSchl";
        }

        public CPVZahl_Field CPVZahl { get; set; }
        public CPVText_Field CPVText { get; set; }

        public override bool Valid()
        {
            return _Valid();
        }

        private bool _Valid()
        {
            if (CPVZahl == null)
            {
                return false;
            }
            if (CPVZahl.Valid() == false)
            {
                return false;
            }
            if (CPVText == null)
            {
                return false;
            }
            if (CPVText.Valid() == false)
            {
                return false;
            }
            List<string> StructureToCheck = new List<string>();
            if (CPVZahl != null)
            {
                StructureToCheck.Add("CPVZahl");
            }
            if (CPVText != null)
            {
                StructureToCheck.Add("CPVText");
            }
            if (StructureOrderValidator.ValidateStructure(StructureToCheck.Aggregate("", (Current, CurrentField) => Current + CurrentField), "CPVSchl") == false)
            {
                return false;
            }
            return true;
        }

        public override string ToString()
        {
            string ToReturn = "";
            ToReturn += CPVZahl?.ToString().Replace("|", "\\|") ?? String.Empty;
            ToReturn += "|";
            ToReturn += CPVText?.ToString().Replace("|", "\\|") ?? String.Empty;
            return ToReturn;
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }

        public override void SetFromString(string ValueToSet)
        {
            List<string> Splitted = new List<string>();
            var splitted = System.Text.RegularExpressions.Regex.Split(ValueToSet, @"\|");
            foreach (var Current in splitted)
            {
                if (Splitted.Count == 0)
                {
                    Splitted.Add(Current);
                    continue;
                }
                if (Splitted[Splitted.Count - 1].Length > 0 && Splitted[Splitted.Count - 1][Splitted[Splitted.Count - 1].Length - 1] == '\\')
                {
                    Splitted[Splitted.Count - 1] = Splitted[Splitted.Count - 1].Substring(0, Splitted[Splitted.Count - 1].Length - 1) + "|" + Current;
                    continue;
                }
                Splitted.Add(Current);
            }
            if (Splitted.Count != 2)
            {
                return;
            }
            CPVZahl = new CPVZahl_Field(1);
            CPVZahl.SetFromString(Splitted[0]);
            CPVText = new CPVText_Field(2);
            CPVText.SetFromString(Splitted[1]);
        }

        /// <summary>
        /// Standard constructor, sets the order of the struct on creation, because it can not check afterwards
        /// </summary>
        /// <param name="GivenOrder">The order number of the field</param>
        public CPVSchl_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
