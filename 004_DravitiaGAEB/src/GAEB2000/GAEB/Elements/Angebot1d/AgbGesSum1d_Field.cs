#pragma warning disable 1591

using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1d
{
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class AgbGesSum1d_Field : GAEB_Struct
    {
        public override string GetName() 
        { 
            return "AgbGesSum1d"; 
        }

        public Betrag_Field Betrag { get; set; }

        public Zuschlag_Field Zuschlag { get; set; }

        public AgbSumme_Field AgbSumme { get; set; }

        public override bool Valid()
        {
            return this._Valid();
        }
        
        private bool _Valid()
        {
            if (Betrag == null)
            {
                return false;
            }
            if (!Betrag.Valid())
            {
                return false;
            }
            if (Zuschlag == null)
            {
                return false;
            }
            if (!Zuschlag.Valid())
            {
                return false;
            }
            if (AgbSumme == null)
            {
                return false;
            }
            if (!AgbSumme.Valid())
            {
                return false;
            }
            var allFieldsOrder = new List<string>();
            if (Betrag != null)
            {
                allFieldsOrder.Add("Betrag");
            }
            if (Zuschlag != null)
            {
                allFieldsOrder.Add("Zuschlag");
            }
            if (AgbSumme != null)
            {
                allFieldsOrder.Add("AgbSumme");
            }
            if (!Dravitia.GAEB.ANTLR.StructureOrderValidator.ValidateStructure(allFieldsOrder.Aggregate("", (Current, CurrentField) => Current + CurrentField), "AgbGesSum1d"))
            {
                return false;
            }            
            return true;
        }
        
        public override string ToString()
        {
            return "" + (Betrag?.ToString().Replace("|", "\\|") ?? string.Empty) + "|" + (Zuschlag?.ToString().Replace("|", "\\|") ?? string.Empty) + "|" + (AgbSumme?.ToString().Replace("|", "\\|") ?? string.Empty);
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }
        
        public override void SetFromString(string ValueToSet)
        {
            var completeElementsList = new List<string>();
            string[] allElements = Regex.Split(ValueToSet, @"\|");
            foreach (var element in allElements)
            {
                if (completeElementsList.Count == 0)
                {
                    completeElementsList.Add(element);
                    continue;
                }
                if (completeElementsList[completeElementsList.Count - 1].Length > 0 
                    && 
                    completeElementsList[completeElementsList.Count - 1][completeElementsList[completeElementsList.Count - 1].Length - 1] == '\\')
                {
                    completeElementsList[completeElementsList.Count - 1]
                        =
                        completeElementsList[completeElementsList.Count - 1]
                        +
                        "|"
                        +
                        element;
                }
                else
                {
                    completeElementsList.Add(element);
                }
                
            }
            if (completeElementsList.Count != 3)
            {
                return;
            }
            this.Betrag = new Betrag_Field(1);
            this.Betrag.SetFromString(completeElementsList[0]);
            this.Zuschlag = new Zuschlag_Field(2);
            this.Zuschlag.SetFromString(completeElementsList[1]);
            this.AgbSumme = new AgbSumme_Field(3);
            this.AgbSumme.SetFromString(completeElementsList[2]);
        }

        public AgbGesSum1d_Field(int GivenOrder)
        {
            this.Order = GivenOrder;
        }
    }
}
#pragma warning restore 1591
