using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Text.RegularExpressions;
using Dravitia.GAEB.ANTLR;
using System.Linq;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.ReInfo {
[GeneratedCode("Dravitia.GAEB2000CodeGenerator","1.0")]
    public class ReAnteil_Field : GAEB_Struct
    {
        /// <summary>
        /// name of field
        /// </summary>
        public override string GetName()
        {
            return "ReAnteil";
        }

        #region Attribs

        /// <summary>
        /// Field "Art"
        /// </summary>
        public Art_Field Art
        {
            get;set;
        }

        /// <summary>
        /// Field "Bez"
        /// </summary>
        public Bez_Field Bez
        {
            get;set;
        }

        /// <summary>
        /// Field "Betrag"
        /// </summary>
        public Betrag_Field Betrag
        {
            get;set;
        }

        /// <summary>
        /// Field "Prozent"
        /// </summary>
        public Prozent_Field Prozent
        {
            get;set;
        }

        #endregion

        /// <summary>
        /// Tests, of field contains valid content.
        /// </summary>
        public override bool Valid() 
        {
            return  _Valid();
        }

        private bool _Valid()
        {
            #region required checks

            if (Art == null) return false;
            if (!Art.Valid()) return false;
            if(Bez != null)
            {
                if (!Bez.Valid()) return false;
            }
            if(Betrag != null)
            {
                if (!Betrag.Valid()) return false;
            }
            if(Prozent != null)
            {
                if (!Prozent.Valid()) return false;
            }
            // Test for correct order
            var definedFieldsForValidation = new List<string>();
            if(Art != null) { definedFieldsForValidation.Add("Art"); };
            if(Bez != null) { definedFieldsForValidation.Add("Bez"); };
            if(Betrag != null) { definedFieldsForValidation.Add("Betrag"); };
            if(Prozent != null) { definedFieldsForValidation.Add("Prozent"); };
            if (!StructureOrderValidator.ValidateStructure(definedFieldsForValidation.Aggregate("", (Current, CurrentField) => Current + CurrentField), "ReAnteil")) return false;
            #endregion
            return true;
        }

        /// <summary>
        /// Converts the field content to a string.
        /// This can be used for serializing objects
        /// </summary>
        public override string ToString()
        {
            var readableStructValue = "";

            #region required conversion

            readableStructValue += string.Concat(Art?.ToString().Replace("|", @"\|") ?? string.Empty, @"|");
            readableStructValue += string.Concat(Bez?.ToString().Replace("|", @"\|") ?? string.Empty, @"|");
            readableStructValue += string.Concat(Betrag?.ToString().Replace("|", @"\|") ?? string.Empty, @"|");
            readableStructValue += string.Concat(Prozent?.ToString().Replace("|", @"\|") ?? string.Empty);

            #endregion

            return readableStructValue;
        }

        /// <summary>
        /// Converts the field content to a string with GAEB conversion applied (if any).
        /// </summary>
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }

        /// <summary>
        /// Sets the field content from a string.
        /// This can be used for deserializing objects
        /// </summary>
        public override void SetFromString(string ValueToSet)
        {
            var valueToSetRegex = Regex.Split(ValueToSet, @"\|");
            var valueToSetFiltered = new List<string>();
            foreach(var Value in valueToSetRegex)
            {
                if(valueToSetFiltered.Count == 0)
                {
                    valueToSetFiltered.Add(Value);
                }
                else
                {
                    if (!valueToSetFiltered[valueToSetFiltered.Count -1].EndsWith("\\"))
                    {
                        valueToSetFiltered.Add(Value);
                    }    
                    else
                    {
                        valueToSetFiltered[valueToSetFiltered.Count - 1] += "|" + Value;
                    }
                }
            }

            if(valueToSetFiltered.Count !=4 )
            {
                return;
            }

            if (valueToSetFiltered.Count >= 1)
            {
                Art = new Art_Field(1);
                Art.SetFromString(valueToSetFiltered[0]);
            }
            if (valueToSetFiltered.Count >= 2)
            {
                Bez = new Bez_Field(2);
                Bez.SetFromString(valueToSetFiltered[1]);
            }
            if (valueToSetFiltered.Count >= 3)
            {
                Betrag = new Betrag_Field(3);
                Betrag.SetFromString(valueToSetFiltered[2]);
            }
            if (valueToSetFiltered.Count >= 4)
            {
                Prozent = new Prozent_Field(4);
                Prozent.SetFromString(valueToSetFiltered[3]);
            }
        }

        /// <summary>
        /// Constructor with the order of the field.
        /// </summary>
        public ReAnteil_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
