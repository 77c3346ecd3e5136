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
    public class EKTLohnAnt1b_Field: GAEB_Struct
    {

        /// <summary>
        /// Returns the name of the element, "EKTLohnAnt1b"
        /// </summary>
        public override string GetName()
        {
            return "EKTLohnAnt1b";
        }

        public Stunden_Field Stunden { get; set; }
        public KalkLohn_Field KalkLohn { get; set; }
        public Lohnanteil_Field Lohnanteil { get; set; }

        /// <summary>
        /// Returns false if any of the contained children is null or invalid, or if the Grammar doesn't match
        /// </summary>
        public override bool Valid()
        {
            return _Valid();
        }

        private bool _Valid()
        {
            if(Stunden == null)
            {
                return false;
            }
            if(!Stunden.Valid())
            {
                return false;
            }
            if(KalkLohn == null)
            {
                return false;
            }
            if(!KalkLohn.Valid())
            {
                return false;
            }
            if(Lohnanteil == null)
            {
                return false;
            }
            if(!Lohnanteil.Valid())
            {
                return false;
            }
            var fieldList = new List<string>();
            if(Stunden != null)
            {
                fieldList.Add("Stunden");
            }
            if(KalkLohn != null)
            {
                fieldList.Add("KalkLohn");
            }
            if(Lohnanteil != null)
            {
                fieldList.Add("Lohnanteil");
            }
            var stringToPass = fieldList.Aggregate("", (Current, CurrentField) => Current + CurrentField);
            if(!StructureOrderValidator.ValidateStructure(stringToPass, "EKTLohnAnt1b"))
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
            outputBuilder += $"{Stunden?.ToString().Replace("|", "\\|") ?? string.Empty}|";
            outputBuilder += $"{KalkLohn?.ToString().Replace("|", "\\|") ?? string.Empty}|";
            outputBuilder += $"{Lohnanteil?.ToString().Replace("|", "\\|") ?? string.Empty}";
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

            if(outputString.Count != 3)
            {
                return;
            }

            Stunden = new Stunden_Field(1);
            Stunden.SetFromString(outputString[0]);


            KalkLohn = new KalkLohn_Field(2);
            KalkLohn.SetFromString(outputString[1]);


            Lohnanteil = new Lohnanteil_Field(3);
            Lohnanteil.SetFromString(outputString[2]);

        }

        public EKTLohnAnt1b_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
        
    }

    
}
