using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using System.CodeDom.Compiler;
using System.Collections.Generic;
namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.PlanInfo
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class PIdxFeld_Field : GAEB_Struct
    {
        public override string GetName()
        {
            return "PIdxFeld";
        }

        public Index_Field Index{ get; set; }
        public IndexVeranl_Field IndexVeranl{ get; set; }
        public IndexErsteller_Field IndexErsteller{ get; set; }
        public IndexVerant_Field IndexVerant{ get; set; }
        public IndexDatum_Field IndexDatum{ get; set; }
        public IndexGrund_Field IndexGrund{ get; set; }
        public override bool Valid()
        {
            return _Valid();
        }

        private bool _Valid()
        {
            if(Index == null)
            {
                return false;
            }
            
            if(!Index.Valid())
            {
                return false;
            }
            
            if(IndexVeranl != null)
            {
                if(!IndexVeranl.Valid())
                {
                    return false;
                }
            }
            
            if(IndexErsteller != null)
            {
                if(!IndexErsteller.Valid())
                {
                    return false;
                }
            }
            
            if(IndexVerant != null)
            {
                if(!IndexVerant.Valid())
                {
                    return false;
                }
            }
            
            if(IndexDatum != null)
            {
                if(!IndexDatum.Valid())
                {
                    return false;
                }
            }
            
            if(IndexGrund != null)
            {
                if(!IndexGrund.Valid())
                {
                    return false;
                }
            }
            
            var GivenElements = new System.Collections.Generic.List<string>();
            if(Index != null)
            {
                GivenElements.Add("Index");
            }
            if(IndexVeranl != null)
            {
                GivenElements.Add("IndexVeranl");
            }
            if(IndexErsteller != null)
            {
                GivenElements.Add("IndexErsteller");
            }
            if(IndexVerant != null)
            {
                GivenElements.Add("IndexVerant");
            }
            if(IndexDatum != null)
            {
                GivenElements.Add("IndexDatum");
            }
            if(IndexGrund != null)
            {
                GivenElements.Add("IndexGrund");
            }
            if (!Dravitia.GAEB.ANTLR.StructureOrderValidator.ValidateStructure(System.Linq.Enumerable.Aggregate(GivenElements, "", (string Current, string CurrentField) => Current + CurrentField), this.GetName()))
            {
                return false;
            }
            
            return true;

        }

        public override string ToString()
        {
            var Tmp = "";
            Tmp += Index?.ToString().Replace("|", "\\|") ?? string.Empty;
            Tmp += "|";
            Tmp += IndexVeranl?.ToString().Replace("|", "\\|") ?? string.Empty;
            Tmp += "|";
            Tmp += IndexErsteller?.ToString().Replace("|", "\\|") ?? string.Empty;
            Tmp += "|";
            Tmp += IndexVerant?.ToString().Replace("|", "\\|") ?? string.Empty;
            Tmp += "|";
            Tmp += IndexDatum?.ToString().Replace("|", "\\|") ?? string.Empty;
            Tmp += "|";
            Tmp += IndexGrund?.ToString().Replace("|", "\\|") ?? string.Empty;
            return Tmp;
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }

        public override void SetFromString(string ValueToSet)
        {
            var NewVals = new System.Collections.Generic.List<string>();
            var Split = System.Text.RegularExpressions.Regex.Split(ValueToSet, @"\|");
            for (var i = 0; i < Split.Length; i++)
            {
                if(NewVals.Count == 0)
                {
                    NewVals.Add(Split[i]);
                    continue;
                }

                if (NewVals[NewVals.Count - 1].Length > 0
                   && NewVals[NewVals.Count - 1][NewVals[NewVals.Count - 1].Length - 1] == '\\')
                {
                    NewVals[NewVals.Count - 1] = NewVals[NewVals.Count - 1].Substring(0, NewVals[NewVals.Count - 1].Length - 1) + "|" + Split[i];
                }
                else
                {
                    NewVals.Add(Split[i]);
                }
            }
            
            if(NewVals.Count != 6)
            {
                return;
            }

            Index = new Index_Field(1);
            Index.SetFromString(NewVals[ 0 ]);
            
            IndexVeranl = new IndexVeranl_Field(2);
            IndexVeranl.SetFromString(NewVals[ 1 ]);
            
            IndexErsteller = new IndexErsteller_Field(3);
            IndexErsteller.SetFromString(NewVals[ 2 ]);
            
            IndexVerant = new IndexVerant_Field(4);
            IndexVerant.SetFromString(NewVals[ 3 ]);
            
            IndexDatum = new IndexDatum_Field(5);
            IndexDatum.SetFromString(NewVals[ 4 ]);
            
            IndexGrund = new IndexGrund_Field(6);
            IndexGrund.SetFromString(NewVals[ 5 ]);
                        
        }
        
        public PIdxFeld_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
