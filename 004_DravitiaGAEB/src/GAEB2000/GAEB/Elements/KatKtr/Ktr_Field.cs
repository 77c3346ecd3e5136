using System;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using System.CodeDom;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using Dravitia.GAEB.GAEB2000.GAEB;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.GAEB.ANTLR;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KatKtr
{
    [GeneratedCodeAttribute("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Ktr_Field: GAEB_Struct
    {
        public override string GetName()
        {
            return "Ktr";
        }

        public Schl_Field Schl
        {
            get;
            set;
        }

        public Bez_Field Bez
        {
            get;
            set;
        }

        public override bool Valid()
        {
            return _Valid();
        }

        private bool _Valid()
        {
            if (Schl == null)
            {
                return false;
            }
            if (Schl.Valid()==false)
            {
                return false;
            }
            if (Bez == null)
            {
                return false;
            }
            if (Bez.Valid()==false)
            {
                return false;
            }

            List<string> structureList = new List<string>();
            if (Schl!=null)
            {
                structureList.Add("Schl");
            }
            if (Bez!=null)
            {
                structureList.Add("Bez");
            }

            var structureString=structureList.Aggregate("", (Current, CurrentField) => Current + CurrentField);
            if (StructureOrderValidator.ValidateStructure(structureString, "Ktr") == false)
            {
                //Invalid
                return false;
            }
            return true;
        }

        public override string ToString()
        {
            return "" +
                (Schl?.ToString().Replace("|", "\\|") ?? string.Empty) + "|" +
                (Bez?.ToString().Replace("|", "\\|") ?? string.Empty);
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            
            return ToString();
        }

        public override void SetFromString(string ValueToSet)
        {
            var splitElements = new List<string>();
            foreach (var splittedElement in Regex.Split(ValueToSet, @"\|"))
            {
                if (splitElements.Count == 0)
                {
                    splitElements.Add(splittedElement);
                    continue;
                }
                if (splitElements[splitElements.Count-1].Length>0 && splitElements[splitElements.Count - 1][splitElements[splitElements.Count - 1].Length - 1] == '\\')
                {
                    splitElements[splitElements.Count - 1] = splitElements[splitElements.Count - 1].Substring(0, splitElements[splitElements.Count - 1].Length - 1) + "|" + splittedElement;
                }
                else
                {
                    splitElements.Add(splittedElement);
                }
            }

            if (splitElements.Count != 2)
            {
                return;
            }

            Schl=new Schl_Field(1);
            Schl.SetFromString(splitElements[0]);
            Bez=new Bez_Field(2);
            Bez.SetFromString(splitElements[1]);
        }

        public Ktr_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
