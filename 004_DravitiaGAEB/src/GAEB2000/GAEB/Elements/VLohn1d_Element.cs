using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.VLohn1d;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class VLohn1d_Element : GAEB_Element_Root
    {
        private GAEB2000ElementRaw _originalRawElement;

        public override string GetName()
        {
            return "VLohn1d";
        }

        public override GAEB2000ElementRaw RawElement
        {
            get 
            {
                return this._originalRawElement;
            }
        }

        public StdVSatz_Field StdVSatz { get; set; }

        public LohnNebenK_Field LohnNebenK { get; set; }

        public VLohn_Field VLohn { get; set; }

        public override bool Valid()
        {
            if (StdVSatz != null)
            {
                if (!StdVSatz.Valid())
                {
                    return false;
                }
            }

            if (LohnNebenK != null)
            {
                if (!LohnNebenK.Valid())
                {
                    return false;
                }
            }

            if (VLohn != null)
            {
                if (!VLohn.Valid())
                {
                    return false;
                }
            }


            var ValidationList = new List<KeyValuePair<int, string>>();
            if (StdVSatz != null)
            {
                ValidationList.Add(new KeyValuePair<int, string>(StdVSatz.Order, "StdVSatz"));
            }
            if (LohnNebenK != null)
            {
                ValidationList.Add(new KeyValuePair<int, string>(LohnNebenK.Order, "LohnNebenK"));
            }
            if (VLohn != null)
            {
                ValidationList.Add(new KeyValuePair<int, string>(VLohn.Order, "VLohn"));
            }

            
            ValidationList.Sort((KeyValuePair<int, string> KeyA, KeyValuePair<int, string> KeyB) => KeyA.Key.CompareTo(KeyB.Key));
            var ValidationstringElement = ValidationList.Aggregate("", (string Current, KeyValuePair<int, string> KeyPair) => Current + KeyPair.Value);
            if (!ElementOrderValidator.ValidateElement(ValidationstringElement, "VLohn1d"))
            {
                return false;
            }
            
            return true;
        }
        
        public int HighestOrder()
        {
            if (!ContentsList().Any())
            {
                return 0;
            }
            return ContentsList().Max(CurrentElement => CurrentElement.Order);
        }
        
        public override List<GAEB_Root> ContentsList()
        {
            var ReturnList = new List<GAEB_Root>();
            if (StdVSatz != null)
            {
                ReturnList.Add(StdVSatz);
            }
            if (LohnNebenK != null)
            {
                ReturnList.Add(LohnNebenK);
            }
            if (VLohn != null)
            {
                ReturnList.Add(VLohn);
            }
            return ReturnList.Concat(AdditionalContent).OrderBy(element => element.Order).ToList();
        }

        public VLohn1d_Element(int GivenOrder)
        {
            this.Order = GivenOrder;
        }

        public override GAEB2000ObjectRaw GetRawObject()
        {
            return GetRawObject(null);
        }

        public override GAEB2000ObjectRaw GetRawObject(IGaeb2000OutputTransformer gaeb2000OutputTransformer)
        {
            var ReturnElement = new GAEB2000ElementRaw();
            ReturnElement.Name = "VLohn1d";
            var returnVariable = new List<GAEB2000ObjectRaw>();
            foreach (var CurrentElement in ContentsList())
            {
                if (CurrentElement is GAEB_Element_Root Element)
                {
                    returnVariable.Add(Element.GetRawObject(gaeb2000OutputTransformer));
                }
                else
                {
                    var Field = (GAEB_FieldStruct)CurrentElement;
                    var CurrentField = new GAEB2000FieldRaw();
                    CurrentField.Name = Field.GetName();
                    CurrentField.Content = Field.ToString(gaeb2000OutputTransformer, GetName());
                    returnVariable.Add(CurrentField);
                }
            }
            ReturnElement.Objects = returnVariable;
            return ReturnElement;
        }

        public override void SetFromRawObject(GAEB2000ElementRaw GivenRawObject)
        {
            this._originalRawElement = GivenRawObject;
            if (StdVSatz != null)
            {
                StdVSatz = null;
            }
            if (LohnNebenK != null)
            {
                LohnNebenK = null;
            }
            if (VLohn != null)
            {
                VLohn = null;
            }
            var ElementIndex = 0;
            foreach (var EnumeratedElement in GivenRawObject.Objects)
            {
                if (string.Equals(EnumeratedElement.Name, "StdVSatz", System.StringComparison.OrdinalIgnoreCase) && EnumeratedElement is GAEB2000FieldRaw)
                {
                    StdVSatz = new StdVSatz_Field(++ElementIndex);
                    var CurrentRawElement = (GAEB2000FieldRaw)EnumeratedElement;
                    StdVSatz.SetFromString(CurrentRawElement.Content);
                }
                else if (string.Equals(EnumeratedElement.Name, "LohnNebenK", System.StringComparison.OrdinalIgnoreCase) && EnumeratedElement is GAEB2000FieldRaw)
                {
                    LohnNebenK = new LohnNebenK_Field(++ElementIndex);
                    var CurrentRawElement = (GAEB2000FieldRaw)EnumeratedElement;
                    LohnNebenK.SetFromString(CurrentRawElement.Content);
                }
                else if (string.Equals(EnumeratedElement.Name, "VLohn", System.StringComparison.OrdinalIgnoreCase) && EnumeratedElement is GAEB2000FieldRaw)
                {
                    VLohn = new VLohn_Field(++ElementIndex);
                    var CurrentRawElement = (GAEB2000FieldRaw)EnumeratedElement;
                    VLohn.SetFromString(CurrentRawElement.Content);
                }
            }
            return;
        }
    }
}
