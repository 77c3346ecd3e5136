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

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KatMeEinheit
{
    [GeneratedCodeAttribute("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class MeEinheit_Field: GAEB_Struct
    {
        public override string GetName()
        {
            return "MeEinheit";
        }

        public ME_Field ME
        {
            get;
            set;
        }

        public Faktor_Field Faktor
        {
            get;
            set;
        }

        public MeBezug_Field MeBezug
        {
            get;
            set;
        }

        public Rundung_Field Rundung
        {
            get;
            set;
        }

        public Dimension_Field Dimension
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
            if (ME == null)
            {
                return false;
            }
            if (ME.Valid()==false)
            {
                return false;
            }
            if ((Faktor != null) && (Faktor.Valid()==false))
            {
                return false;
            }
            if ((MeBezug != null) && (MeBezug.Valid()==false))
            {
                return false;
            }
            if ((Rundung != null) && (Rundung.Valid()==false))
            {
                return false;
            }
            if ((Dimension != null) && (Dimension.Valid()==false))
            {
                return false;
            }

            List<string> structureList = new List<string>();
            if (ME!=null)
            {
                structureList.Add("ME");
            }
            if (Faktor!=null)
            {
                structureList.Add("Faktor");
            }
            if (MeBezug!=null)
            {
                structureList.Add("MeBezug");
            }
            if (Rundung!=null)
            {
                structureList.Add("Rundung");
            }
            if (Dimension!=null)
            {
                structureList.Add("Dimension");
            }

            var structureString=structureList.Aggregate("", (Current, CurrentField) => Current + CurrentField);
            if (StructureOrderValidator.ValidateStructure(structureString, "MeEinheit") == false)
            {
                //Invalid
                return false;
            }
            return true;
        }

        public override string ToString()
        {
            return "" +
                (ME?.ToString().Replace("|", "\\|") ?? string.Empty) + "|" +
                (Faktor?.ToString().Replace("|", "\\|") ?? string.Empty) + "|" +
                (MeBezug?.ToString().Replace("|", "\\|") ?? string.Empty) + "|" +
                (Rundung?.ToString().Replace("|", "\\|") ?? string.Empty) + "|" +
                (Dimension?.ToString().Replace("|", "\\|") ?? string.Empty);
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

            if (splitElements.Count != 5)
            {
                return;
            }

            ME=new ME_Field(1);
            ME.SetFromString(splitElements[0]);
            Faktor=new Faktor_Field(2);
            Faktor.SetFromString(splitElements[1]);
            MeBezug=new MeBezug_Field(3);
            MeBezug.SetFromString(splitElements[2]);
            Rundung=new Rundung_Field(4);
            Rundung.SetFromString(splitElements[3]);
            Dimension=new Dimension_Field(5);
            Dimension.SetFromString(splitElements[4]);
        }

        public MeEinheit_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
