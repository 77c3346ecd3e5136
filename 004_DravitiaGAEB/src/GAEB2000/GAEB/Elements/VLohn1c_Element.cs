using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.VLohn1c;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class VLohn1c_Element : GAEB_Element_Root
    {
        private GAEB2000ElementRaw _originalRawElement;

        public override string GetName()
        {
            return "VLohn1c";
        }

        public override GAEB2000ElementRaw RawElement
        {
            get 
            {
                return this._originalRawElement;
            }
        }

        public Mittellohn_Field Mittellohn { get; set; }

        public ZuschlSozialK_Field ZuschlSozialK { get; set; }

        public Sozialkosten_Field Sozialkosten { get; set; }

        public KalkLohn_Field KalkLohn { get; set; }

        public LohnNebenKost_Field LohnNebenKost { get; set; }

        public ZuschlML_Field ZuschlML { get; set; }

        public ZuschlKL_Field ZuschlKL { get; set; }

        public ZuschlAGK_Field ZuschlAGK { get; set; }

        public AGK_Field AGK { get; set; }

        public ZwSumme_Field ZwSumme { get; set; }

        public WuG_Field WuG { get; set; }

        public VLohn_Field VLohn { get; set; }

        public override bool Valid()
        {
            if (Mittellohn != null)
            {
                if (!Mittellohn.Valid())
                {
                    return false;
                }
            }

            if (ZuschlSozialK != null)
            {
                if (!ZuschlSozialK.Valid())
                {
                    return false;
                }
            }

            if (Sozialkosten != null)
            {
                if (!Sozialkosten.Valid())
                {
                    return false;
                }
            }

            if (KalkLohn != null)
            {
                if (!KalkLohn.Valid())
                {
                    return false;
                }
            }

            if (LohnNebenKost != null)
            {
                if (!LohnNebenKost.Valid())
                {
                    return false;
                }
            }

            if (ZuschlML != null)
            {
                if (!ZuschlML.Valid())
                {
                    return false;
                }
            }

            if (ZuschlKL != null)
            {
                if (!ZuschlKL.Valid())
                {
                    return false;
                }
            }

            if (ZuschlAGK != null)
            {
                if (!ZuschlAGK.Valid())
                {
                    return false;
                }
            }

            if (AGK != null)
            {
                if (!AGK.Valid())
                {
                    return false;
                }
            }

            if (ZwSumme != null)
            {
                if (!ZwSumme.Valid())
                {
                    return false;
                }
            }

            if (WuG != null)
            {
                if (!WuG.Valid())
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
            if (Mittellohn != null)
            {
                ValidationList.Add(new KeyValuePair<int, string>(Mittellohn.Order, "Mittellohn"));
            }
            if (ZuschlSozialK != null)
            {
                ValidationList.Add(new KeyValuePair<int, string>(ZuschlSozialK.Order, "ZuschlSozialK"));
            }
            if (Sozialkosten != null)
            {
                ValidationList.Add(new KeyValuePair<int, string>(Sozialkosten.Order, "Sozialkosten"));
            }
            if (KalkLohn != null)
            {
                ValidationList.Add(new KeyValuePair<int, string>(KalkLohn.Order, "KalkLohn"));
            }
            if (LohnNebenKost != null)
            {
                ValidationList.Add(new KeyValuePair<int, string>(LohnNebenKost.Order, "LohnNebenKost"));
            }
            if (ZuschlML != null)
            {
                ValidationList.Add(new KeyValuePair<int, string>(ZuschlML.Order, "ZuschlML"));
            }
            if (ZuschlKL != null)
            {
                ValidationList.Add(new KeyValuePair<int, string>(ZuschlKL.Order, "ZuschlKL"));
            }
            if (ZuschlAGK != null)
            {
                ValidationList.Add(new KeyValuePair<int, string>(ZuschlAGK.Order, "ZuschlAGK"));
            }
            if (AGK != null)
            {
                ValidationList.Add(new KeyValuePair<int, string>(AGK.Order, "AGK"));
            }
            if (ZwSumme != null)
            {
                ValidationList.Add(new KeyValuePair<int, string>(ZwSumme.Order, "ZwSumme"));
            }
            if (WuG != null)
            {
                ValidationList.Add(new KeyValuePair<int, string>(WuG.Order, "WuG"));
            }
            if (VLohn != null)
            {
                ValidationList.Add(new KeyValuePair<int, string>(VLohn.Order, "VLohn"));
            }

            
            ValidationList.Sort((KeyValuePair<int, string> KeyA, KeyValuePair<int, string> KeyB) => KeyA.Key.CompareTo(KeyB.Key));
            var ValidationstringElement = ValidationList.Aggregate("", (string Current, KeyValuePair<int, string> KeyPair) => Current + KeyPair.Value);
            if (!ElementOrderValidator.ValidateElement(ValidationstringElement, "VLohn1c"))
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
            if (Mittellohn != null)
            {
                ReturnList.Add(Mittellohn);
            }
            if (ZuschlSozialK != null)
            {
                ReturnList.Add(ZuschlSozialK);
            }
            if (Sozialkosten != null)
            {
                ReturnList.Add(Sozialkosten);
            }
            if (KalkLohn != null)
            {
                ReturnList.Add(KalkLohn);
            }
            if (LohnNebenKost != null)
            {
                ReturnList.Add(LohnNebenKost);
            }
            if (ZuschlML != null)
            {
                ReturnList.Add(ZuschlML);
            }
            if (ZuschlKL != null)
            {
                ReturnList.Add(ZuschlKL);
            }
            if (ZuschlAGK != null)
            {
                ReturnList.Add(ZuschlAGK);
            }
            if (AGK != null)
            {
                ReturnList.Add(AGK);
            }
            if (ZwSumme != null)
            {
                ReturnList.Add(ZwSumme);
            }
            if (WuG != null)
            {
                ReturnList.Add(WuG);
            }
            if (VLohn != null)
            {
                ReturnList.Add(VLohn);
            }
            return ReturnList.Concat(AdditionalContent).OrderBy(element => element.Order).ToList();
        }

        public VLohn1c_Element(int GivenOrder)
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
            ReturnElement.Name = "VLohn1c";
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
            if (Mittellohn != null)
            {
                Mittellohn = null;
            }
            if (ZuschlSozialK != null)
            {
                ZuschlSozialK = null;
            }
            if (Sozialkosten != null)
            {
                Sozialkosten = null;
            }
            if (KalkLohn != null)
            {
                KalkLohn = null;
            }
            if (LohnNebenKost != null)
            {
                LohnNebenKost = null;
            }
            if (ZuschlML != null)
            {
                ZuschlML = null;
            }
            if (ZuschlKL != null)
            {
                ZuschlKL = null;
            }
            if (ZuschlAGK != null)
            {
                ZuschlAGK = null;
            }
            if (AGK != null)
            {
                AGK = null;
            }
            if (ZwSumme != null)
            {
                ZwSumme = null;
            }
            if (WuG != null)
            {
                WuG = null;
            }
            if (VLohn != null)
            {
                VLohn = null;
            }
            var ElementIndex = 0;
            foreach (var EnumeratedElement in GivenRawObject.Objects)
            {
                if (string.Equals(EnumeratedElement.Name, "Mittellohn", System.StringComparison.OrdinalIgnoreCase) && EnumeratedElement is GAEB2000FieldRaw)
                {
                    Mittellohn = new Mittellohn_Field(++ElementIndex);
                    var CurrentRawElement = (GAEB2000FieldRaw)EnumeratedElement;
                    Mittellohn.SetFromString(CurrentRawElement.Content);
                }
                else if (string.Equals(EnumeratedElement.Name, "ZuschlSozialK", System.StringComparison.OrdinalIgnoreCase) && EnumeratedElement is GAEB2000FieldRaw)
                {
                    ZuschlSozialK = new ZuschlSozialK_Field(++ElementIndex);
                    var CurrentRawElement = (GAEB2000FieldRaw)EnumeratedElement;
                    ZuschlSozialK.SetFromString(CurrentRawElement.Content);
                }
                else if (string.Equals(EnumeratedElement.Name, "Sozialkosten", System.StringComparison.OrdinalIgnoreCase) && EnumeratedElement is GAEB2000FieldRaw)
                {
                    Sozialkosten = new Sozialkosten_Field(++ElementIndex);
                    var CurrentRawElement = (GAEB2000FieldRaw)EnumeratedElement;
                    Sozialkosten.SetFromString(CurrentRawElement.Content);
                }
                else if (string.Equals(EnumeratedElement.Name, "KalkLohn", System.StringComparison.OrdinalIgnoreCase) && EnumeratedElement is GAEB2000FieldRaw)
                {
                    KalkLohn = new KalkLohn_Field(++ElementIndex);
                    var CurrentRawElement = (GAEB2000FieldRaw)EnumeratedElement;
                    KalkLohn.SetFromString(CurrentRawElement.Content);
                }
                else if (string.Equals(EnumeratedElement.Name, "LohnNebenKost", System.StringComparison.OrdinalIgnoreCase) && EnumeratedElement is GAEB2000FieldRaw)
                {
                    LohnNebenKost = new LohnNebenKost_Field(++ElementIndex);
                    var CurrentRawElement = (GAEB2000FieldRaw)EnumeratedElement;
                    LohnNebenKost.SetFromString(CurrentRawElement.Content);
                }
                else if (string.Equals(EnumeratedElement.Name, "ZuschlML", System.StringComparison.OrdinalIgnoreCase) && EnumeratedElement is GAEB2000FieldRaw)
                {
                    ZuschlML = new ZuschlML_Field(++ElementIndex);
                    var CurrentRawElement = (GAEB2000FieldRaw)EnumeratedElement;
                    ZuschlML.SetFromString(CurrentRawElement.Content);
                }
                else if (string.Equals(EnumeratedElement.Name, "ZuschlKL", System.StringComparison.OrdinalIgnoreCase) && EnumeratedElement is GAEB2000FieldRaw)
                {
                    ZuschlKL = new ZuschlKL_Field(++ElementIndex);
                    var CurrentRawElement = (GAEB2000FieldRaw)EnumeratedElement;
                    ZuschlKL.SetFromString(CurrentRawElement.Content);
                }
                else if (string.Equals(EnumeratedElement.Name, "ZuschlAGK", System.StringComparison.OrdinalIgnoreCase) && EnumeratedElement is GAEB2000FieldRaw)
                {
                    ZuschlAGK = new ZuschlAGK_Field(++ElementIndex);
                    var CurrentRawElement = (GAEB2000FieldRaw)EnumeratedElement;
                    ZuschlAGK.SetFromString(CurrentRawElement.Content);
                }
                else if (string.Equals(EnumeratedElement.Name, "AGK", System.StringComparison.OrdinalIgnoreCase) && EnumeratedElement is GAEB2000FieldRaw)
                {
                    AGK = new AGK_Field(++ElementIndex);
                    var CurrentRawElement = (GAEB2000FieldRaw)EnumeratedElement;
                    AGK.SetFromString(CurrentRawElement.Content);
                }
                else if (string.Equals(EnumeratedElement.Name, "ZwSumme", System.StringComparison.OrdinalIgnoreCase) && EnumeratedElement is GAEB2000FieldRaw)
                {
                    ZwSumme = new ZwSumme_Field(++ElementIndex);
                    var CurrentRawElement = (GAEB2000FieldRaw)EnumeratedElement;
                    ZwSumme.SetFromString(CurrentRawElement.Content);
                }
                else if (string.Equals(EnumeratedElement.Name, "WuG", System.StringComparison.OrdinalIgnoreCase) && EnumeratedElement is GAEB2000FieldRaw)
                {
                    WuG = new WuG_Field(++ElementIndex);
                    var CurrentRawElement = (GAEB2000FieldRaw)EnumeratedElement;
                    WuG.SetFromString(CurrentRawElement.Content);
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
