using Dravitia.GAEB.GAEB2000.GAEB.Elements.LosGr;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class LosGr_Element : GAEB_Element_Root
    {
        private GAEB2000ElementRaw _originalRawElement;

        public override string GetName()
        {
            return "LosGr";
        }

        public override GAEB2000ElementRaw RawElement
        {
            get { return _originalRawElement; }
        }

        public LosGrNr_Field LosGrNr { get; set; }

        public List<LosNr_Field> LosNr { get; set; }

        public Summe_Field Summe { get; set; }

        public NachlassProz_Field NachlassProz { get; set; }

        public NachlassAbs_Field NachlassAbs { get; set; }

        public SummeNachNL_Field SummeNachNL { get; set; }

        public SummePsch_Field SummePsch { get; set; }

        public USt_Field USt { get; set; }

        public SummeBrutto_Field SummeBrutto { get; set; }

        public override bool Valid()
        {
            if (LosGrNr != null)
            {
                if (!LosGrNr.Valid())
                {
                    return false;
                }
            }

            if (LosNr != null)
            {
                if (LosNr.Any(CurrentField => !CurrentField.Valid()))
                {
                    return false;
                }
            }

            if (Summe != null)
            {
                if (!Summe.Valid())
                {
                    return false;
                }
            }

            if (NachlassProz != null)
            {
                if (!NachlassProz.Valid())
                {
                    return false;
                }
            }

            if (NachlassAbs != null)
            {
                if (!NachlassAbs.Valid())
                {
                    return false;
                }
            }

            if (SummeNachNL != null)
            {
                if (!SummeNachNL.Valid())
                {
                    return false;
                }
            }

            if (SummePsch != null)
            {
                if (!SummePsch.Valid())
                {
                    return false;
                }
            }

            if (USt != null)
            {
                if (!USt.Valid())
                {
                    return false;
                }
            }

            if (SummeBrutto != null)
            {
                if (!SummeBrutto.Valid())
                {
                    return false;
                }
            }

          List<KeyValuePair<int, string>> listForOrderValidation = new List<KeyValuePair<int, string>>();

            if (LosGrNr != null)
            {
                listForOrderValidation.Add(new KeyValuePair<int, string>(LosGrNr.Order, "LosGrNr"));
            }

            if (LosNr != null)
            {
                listForOrderValidation.AddRange(LosNr.Cast<GAEB_FieldStruct>().Select(CurrentFieldToCheck => new KeyValuePair<int, string>(CurrentFieldToCheck.Order, "LosNr")));
            }

            if (Summe != null)
            {
                listForOrderValidation.Add(new KeyValuePair<int, string>(Summe.Order, "Summe"));
            }

            if (NachlassProz != null)
            {
                listForOrderValidation.Add(new KeyValuePair<int, string>(NachlassProz.Order, "NachlassProz"));
            }

            if (NachlassAbs != null)
            {
                listForOrderValidation.Add(new KeyValuePair<int, string>(NachlassAbs.Order, "NachlassAbs"));
            }

            if (SummeNachNL != null)
            {
                listForOrderValidation.Add(new KeyValuePair<int, string>(SummeNachNL.Order, "SummeNachNL"));
            }

            if (SummePsch != null)
            {
                listForOrderValidation.Add(new KeyValuePair<int, string>(SummePsch.Order, "SummePsch"));
            }

            if (USt != null)
            {
                listForOrderValidation.Add(new KeyValuePair<int, string>(USt.Order, "USt"));
            }

            if (SummeBrutto != null)
            {
                listForOrderValidation.Add(new KeyValuePair<int, string>(SummeBrutto.Order, "SummeBrutto"));
            }

            listForOrderValidation.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
            if (!ElementOrderValidator.ValidateElement(listForOrderValidation.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "LosGr"))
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
            List<GAEB_Root> rootList = new List<GAEB_Root>();

            if (LosGrNr != null)
            {
                rootList.Add(LosGrNr);
            }

            if (LosNr != null)
            {
                rootList.AddRange(LosNr);
            }

            if (Summe != null)
            {
                rootList.Add(Summe);
            }

            if (NachlassProz != null)
            {
                rootList.Add(NachlassProz);
            }

            if (NachlassAbs != null)
            {
                rootList.Add(NachlassAbs);
            }

            if (SummeNachNL != null)
            {
                rootList.Add(SummeNachNL);
            }

            if (SummePsch != null)
            {
                rootList.Add(SummePsch);
            }

            if (USt != null)
            {
                rootList.Add(USt);
            }

            if (SummeBrutto != null)
            {
                rootList.Add(SummeBrutto);
            }

            return rootList.Concat(AdditionalContent).OrderBy(element => element.Order).ToList();
        }


        public LosGr_Element(int GivenOrder)
        {
            Order = GivenOrder;
        }

        public override GAEB2000ObjectRaw GetRawObject()
        {
            return GetRawObject(null);
        }

        public override GAEB2000ObjectRaw GetRawObject(IGaeb2000OutputTransformer gaeb2000OutputTransformer)
        {
            GAEB2000ElementRaw rawElement = new GAEB2000ElementRaw();
            rawElement.Name = "LosGr";
            List<GAEB2000ObjectRaw> rawObjectContentList = new List<GAEB2000ObjectRaw>();
            foreach (GAEB_Root currentElement in ContentsList())
            {
                if (currentElement is GAEB_Element_Root)
                {
                    GAEB_Element_Root currentSubelement = currentElement as GAEB_Element_Root;
                    rawObjectContentList.Add(currentSubelement.GetRawObject(gaeb2000OutputTransformer));
                }
                else
                {
                    GAEB_FieldStruct currentField = currentElement as GAEB_FieldStruct;
                    GAEB2000FieldRaw generatedRawField = new GAEB2000FieldRaw();
                    generatedRawField.Name = currentField.GetName();
                    generatedRawField.Content = currentField.ToString(gaeb2000OutputTransformer, GetName());
                    rawObjectContentList.Add(generatedRawField);
                }
            }

            rawElement.Objects = rawObjectContentList;
            return rawElement;
        }

        public override void SetFromRawObject(GAEB2000ElementRaw GivenRawObject)
        {
            _originalRawElement = GivenRawObject;

            if (LosGrNr != null)
            {
                LosGrNr = null;
            }

            if (LosNr != null)
            {
                LosNr = null;
            }

            if (Summe != null)
            {
                Summe = null;
            }

            if (NachlassProz != null)
            {
                NachlassProz = null;
            }

            if (NachlassAbs != null)
            {
                NachlassAbs = null;
            }

            if (SummeNachNL != null)
            {
                SummeNachNL = null;
            }

            if (SummePsch != null)
            {
                SummePsch = null;
            }

            if (USt != null)
            {
                USt = null;
            }

            if (SummeBrutto != null)
            {
                SummeBrutto = null;
            }

            int elementCount = 0;
            foreach (GAEB2000ObjectRaw currentRawElement in GivenRawObject.Objects)
            {
                if (String.Equals(currentRawElement.Name, "LosGrNr", StringComparison.OrdinalIgnoreCase) && currentRawElement is GAEB2000FieldRaw)
                {
                    LosGrNr = new LosGrNr_Field(++elementCount);
                    GAEB2000FieldRaw currentFieldRaw = (GAEB2000FieldRaw)currentRawElement;
                    LosGrNr.SetFromString(currentFieldRaw.Content);
                }
                else if (String.Equals(currentRawElement.Name, "LosNr", StringComparison.OrdinalIgnoreCase) && currentRawElement is GAEB2000FieldRaw)
                {
                    if (LosNr == null)
                    {
                        LosNr = new List<LosNr_Field>();
                    }

                    LosNr.Add(new LosNr_Field(++elementCount));
                    GAEB2000FieldRaw currentFieldRaw = (GAEB2000FieldRaw)currentRawElement;
                    LosNr[LosNr.Count - 1].SetFromString(currentFieldRaw.Content);
                }
                else if (String.Equals(currentRawElement.Name, "Summe", StringComparison.OrdinalIgnoreCase) && currentRawElement is GAEB2000FieldRaw)
                {
                    Summe = new Summe_Field(++elementCount);
                    GAEB2000FieldRaw currentFieldRaw = (GAEB2000FieldRaw)currentRawElement;
                    Summe.SetFromString(currentFieldRaw.Content);
                }
                else if (String.Equals(currentRawElement.Name, "NachlassProz", StringComparison.OrdinalIgnoreCase) && currentRawElement is GAEB2000FieldRaw)
                {
                    NachlassProz = new NachlassProz_Field(++elementCount);
                    GAEB2000FieldRaw currentFieldRaw = (GAEB2000FieldRaw)currentRawElement;
                    NachlassProz.SetFromString(currentFieldRaw.Content);
                }
                else if (String.Equals(currentRawElement.Name, "NachlassAbs", StringComparison.OrdinalIgnoreCase) && currentRawElement is GAEB2000FieldRaw)
                {
                    NachlassAbs = new NachlassAbs_Field(++elementCount);
                    GAEB2000FieldRaw currentFieldRaw = (GAEB2000FieldRaw)currentRawElement;
                    NachlassAbs.SetFromString(currentFieldRaw.Content);
                }
                else if (String.Equals(currentRawElement.Name, "SummeNachNL", StringComparison.OrdinalIgnoreCase) && currentRawElement is GAEB2000FieldRaw)
                {
                    SummeNachNL = new SummeNachNL_Field(++elementCount);
                    GAEB2000FieldRaw currentFieldRaw = (GAEB2000FieldRaw)currentRawElement;
                    SummeNachNL.SetFromString(currentFieldRaw.Content);
                }
                else if (String.Equals(currentRawElement.Name, "SummePsch", StringComparison.OrdinalIgnoreCase) && currentRawElement is GAEB2000FieldRaw)
                {
                    SummePsch = new SummePsch_Field(++elementCount);
                    GAEB2000FieldRaw currentFieldRaw = (GAEB2000FieldRaw)currentRawElement;
                    SummePsch.SetFromString(currentFieldRaw.Content);
                }
                else if (String.Equals(currentRawElement.Name, "USt", StringComparison.OrdinalIgnoreCase) && currentRawElement is GAEB2000FieldRaw)
                {
                    USt = new USt_Field(++elementCount);
                    GAEB2000FieldRaw currentFieldRaw = (GAEB2000FieldRaw)currentRawElement;
                    USt.SetFromString(currentFieldRaw.Content);
                }
                else if (String.Equals(currentRawElement.Name, "SummeBrutto", StringComparison.OrdinalIgnoreCase) && currentRawElement is GAEB2000FieldRaw)
                {
                    SummeBrutto = new SummeBrutto_Field(++elementCount);
                    GAEB2000FieldRaw currentFieldRaw = (GAEB2000FieldRaw)currentRawElement;
                    SummeBrutto.SetFromString(currentFieldRaw.Content);
                }
            }
        }

    }
}
