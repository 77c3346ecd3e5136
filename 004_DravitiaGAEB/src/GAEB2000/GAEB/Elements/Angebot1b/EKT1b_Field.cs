using System.CodeDom.Compiler;
using Dravitia.GAEB.ANTLR;
using Antlr4.Runtime;
using System.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b
{
    /// <summary>
    /// Generated Elements Struct. Do not alter manually!
    /// <para>Generated based on the Gaeb2000 GAEB-DA 1c-Charset-Revision 2015-09</para>
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class EKT1b_Field: GAEB_Struct
    {

        /// <summary>
        /// Returns the name of the element, "EKT1b"
        /// </summary>
        public override string GetName()
        {
            return "EKT1b";
        }

        public Summe_Field Summe { get; set; }
        public Umlage_Field Umlage { get; set; }

        /// <summary>
        /// Returns false if any of the contained children is null or invalid, or if the Grammar doesn't match
        /// </summary>
        public override bool Valid()
        {
            return _Valid();
        }

        private bool _Valid()
        {
            if(Summe == null)
            {
                return false;
            }
            if(!Summe.Valid())
            {
                return false;
            }
            if(Umlage == null)
            {
                return false;
            }
            if(!Umlage.Valid())
            {
                return false;
            }
            var fieldList = new List<string>();
            if(Summe != null)
            {
                fieldList.Add("Summe");
            }
            if(Umlage != null)
            {
                fieldList.Add("Umlage");
            }
            var stringToPass = fieldList.Aggregate("", (Current, CurrentField) => Current + CurrentField);
            if(!StructureOrderValidator.ValidateStructure(stringToPass, "EKT1b"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Formats this GAEB_Field to it's correct output string.
        /// <para>All reserved characters are correctly replaced / escaped</para>
        /// </summary>
        public override string ToString()
        {
            var outputBuilder = "";
            outputBuilder += $"{Summe?.ToString().Replace("|", "\\|") ?? string.Empty}|";
            outputBuilder += $"{Umlage?.ToString().Replace("|", "\\|") ?? string.Empty}";
            return outputBuilder;
        }

        /// <summary>
        /// Formats this GAEB_Field to it's correct output string using the given Gaeb2000OutputTransformer.
        /// <para>All reserved characters are correctly replaced / escaped, if no transformer returned a result.</para>
        /// </summary>
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }

        /// <summary>
        /// Takes a valid Gaeb2000 input string and tries to set its contained children from this input
        /// </summary>
        public override void SetFromString(string ValueToSet)
        {
            var outputString = new List<string>();
            var tmp = Regex.Split(ValueToSet, @"\|");
            foreach(var p in tmp)
            {
                if(outputString.Count == 0)
                {
                    outputString.Add(p);
                }
                else
                {
                    if((outputString[outputString.Count - 1]).Length > 0 && (outputString[outputString.Count - 1])[(outputString[outputString.Count - 1]).Length - 1] == '\\')
                    {
                        outputString[outputString.Count - 1] += "|" + p;
                    }
                    else
                    {
                        outputString.Add(p);
                    }
                }
            }

            if(outputString.Count != 2)
            {
                return;
            }

            Summe = new Summe_Field(1);
            Summe.SetFromString(outputString[0]);


            Umlage = new Umlage_Field(2);
            Umlage.SetFromString(outputString[1]);

        }

        public EKT1b_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
        
    }

    
}
