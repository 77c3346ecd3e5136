namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.VBibZuord
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using Dravitia.GAEB.ANTLR;
    using System.ComponentModel.DataAnnotations;
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class BibZuord_Field : GAEB_Struct
    {
        public override string GetName()
        {
            return "BibZuord";
        }
        
       public BibName_Field BibName
       {
           get;
           set;
       }
       public BibSchl_Field BibSchl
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

            if(this.BibName == null)
            {
                return false;
            }
            if(this.BibName.Valid() == false)
            {
                return false;
            }

            if(this.BibSchl == null)
            {
                return false;
            }
            if(this.BibSchl.Valid() == false)
            {
                return false;
            }

            //StructureOrder
            var structureOrderField = new List<string>();

            if (BibName != null)
            {
                structureOrderField.Add("BibName");
            }

            if (BibSchl != null)
            {
                structureOrderField.Add("BibSchl");
            }

            var structureOrderString = structureOrderField.Aggregate("", (Current, CurrentField) => Current + CurrentField);
            if (StructureOrderValidator.ValidateStructure(structureOrderString, "BibZuord") == false)
            {
                return false;
            }

           return true;

       }
        
       public override string ToString()
       {
           return string.Concat(
                string.Concat(string.Concat("", ((BibName != null) ? BibName.ToString().Replace("|", "\\|") : String.Empty), "|"),
                ((BibSchl != null) ? BibSchl.ToString().Replace("|", "\\|") : String.Empty)));
        }

       public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
       {
           return ToString();
       }

        /// <summary>
        /// Use SetFromString only, if you want to convert a database string to a GAEB Field class. 
        /// Do not use it on user input or external strings. Use BibName or BibSchl instead.
        /// </summary>
        /// <param name="ValueToSet"></param>
        public override void SetFromString(string ValueToSet)
        {
            var splittedStringsInBrackets = new List<string>();
            foreach(var SplittedStringPart in Regex.Split(ValueToSet, @"\|"))
            {
                if(splittedStringsInBrackets.Count == 0)
                {
                    splittedStringsInBrackets.Add(SplittedStringPart);
                }
                else if(splittedStringsInBrackets[splittedStringsInBrackets.Count-1].Length > 0 && splittedStringsInBrackets[splittedStringsInBrackets.Count-1][splittedStringsInBrackets[splittedStringsInBrackets.Count-1].Length-1] == '\\')
                {
                    //Wenn der vorherige String auf einen '\' endet, dann ignoriere diesen.
                    splittedStringsInBrackets[splittedStringsInBrackets.Count-1] = (splittedStringsInBrackets[splittedStringsInBrackets.Count-1].Substring(0, splittedStringsInBrackets[splittedStringsInBrackets.Count-1].Length - 1) + "|" + SplittedStringPart);
                }
                else
                {
                    splittedStringsInBrackets.Add(SplittedStringPart);
                }
            }
                if(splittedStringsInBrackets.Count == 2)
                {
                this.BibName = new BibName_Field(1);
                this.BibName.SetFromString(splittedStringsInBrackets[0]);
                this.BibSchl = new BibSchl_Field(2);
                this.BibSchl.SetFromString(splittedStringsInBrackets[1]);
                }
        }
        
       public BibZuord_Field(int GivenOrder)
       {
           this.Order = GivenOrder;
       }
    }
}
