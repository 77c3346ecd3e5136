using System;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.KalkLohn1b;
using System.Xml.Schema;
namespace  Dravitia.GAEB.GAEB2000.GAEB.Elements
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class KalkLohn1b_Element : GAEB_Element_Root
    {
        private GAEB2000ElementRaw _originalRawElement;
        public override string GetName()
        {
            return "KalkLohn1b";
        }
        
        public override GAEB2000ElementRaw RawElement
        {
            get
            {
                return this._originalRawElement;
            }
        }

        public PolML_Field PolML { get; set; }
        public PolBGK_Field PolBGK { get; set; }
        public Mittellohn1b_Field Mittellohn1b { get; set; }
        public Sozialkosten1b_Field Sozialkosten1b { get; set; }
        public LohnNebenK1b_Field LohnNebenK1b { get; set; }
        public Sonstiges1b_Field Sonstiges1b { get; set; }
        public SumKalLohn1b_Field SumKalLohn1b { get; set; }
    
        public override bool Valid()
        {
            if(this.PolML != null && !this.PolML.Valid())
            {
                return false;
            }
            if(this.PolBGK != null && !this.PolBGK.Valid())
            {
                return false;
            }
            if(this.Mittellohn1b != null && !this.Mittellohn1b.Valid())
            {
                return false;
            }
            if(this.Sozialkosten1b != null && !this.Sozialkosten1b.Valid())
            {
                return false;
            }
            if(this.LohnNebenK1b != null && !this.LohnNebenK1b.Valid())
            {
                return false;
            }
            if(this.Sonstiges1b != null && !this.Sonstiges1b.Valid())
            {
                return false;
            }
            if(this.SumKalLohn1b != null && !this.SumKalLohn1b.Valid())
            {
                return false;
            }
            List<KeyValuePair<int, string>> Orders = new List<KeyValuePair<int, string>>();
            if(PolML != null)
            {
                Orders.Add(new KeyValuePair<int, string>(PolML.Order, "PolML"));
            }
            if(PolBGK != null)
            {
                Orders.Add(new KeyValuePair<int, string>(PolBGK.Order, "PolBGK"));
            }
            if(Mittellohn1b != null)
            {
                Orders.Add(new KeyValuePair<int, string>(Mittellohn1b.Order, "Mittellohn1b"));
            }
            if(Sozialkosten1b != null)
            {
                Orders.Add(new KeyValuePair<int, string>(Sozialkosten1b.Order, "Sozialkosten1b"));
            }
            if(LohnNebenK1b != null)
            {
                Orders.Add(new KeyValuePair<int, string>(LohnNebenK1b.Order, "LohnNebenK1b"));
            }
            if(Sonstiges1b != null)
            {
                Orders.Add(new KeyValuePair<int, string>(Sonstiges1b.Order, "Sonstiges1b"));
            }
            if(SumKalLohn1b != null)
            {
                Orders.Add(new KeyValuePair<int, string>(SumKalLohn1b.Order, "SumKalLohn1b"));
            }
            Orders.Sort((KeyValuePair<int, string> KeyA, KeyValuePair<int, string> KeyB) => KeyA.Key.CompareTo(KeyB.Key));
            string ElementOrderString = Orders.Aggregate("", (string Current, KeyValuePair<int, string> KeyPair) => Current + KeyPair.Value);
            if(!ElementOrderValidator.ValidateElement(ElementOrderString, "KalkLohn1b"))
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
            List <GAEB_Root> ReturnList = new List<GAEB_Root>();
            if(PolML != null)
            {
                ReturnList.Add(PolML);
            }
            if(PolBGK != null)
            {
                ReturnList.Add(PolBGK);
            }
            if(Mittellohn1b != null)
            {
                ReturnList.Add(Mittellohn1b);
            }
            if(Sozialkosten1b != null)
            {
                ReturnList.Add(Sozialkosten1b);
            }
            if(LohnNebenK1b != null)
            {
                ReturnList.Add(LohnNebenK1b);
            }
            if(Sonstiges1b != null)
            {
                ReturnList.Add(Sonstiges1b);
            }
            if(SumKalLohn1b != null)
            {
                ReturnList.Add(SumKalLohn1b);
            }
            return ReturnList.Concat(AdditionalContent).OrderBy(element => element.Order).ToList();
        }
        public KalkLohn1b_Element(int GivenOrder)
        {
            Order = GivenOrder;
        }
        public override GAEB2000ObjectRaw GetRawObject()
        {
            return GetRawObject(null);
        }
        public override GAEB2000ObjectRaw GetRawObject(IGaeb2000OutputTransformer gaeb2000OutputTransformer)
        {
            var RawElement = new GAEB2000ElementRaw();
            RawElement.Name = "KalkLohn1b";
            var Objects = new List<GAEB2000ObjectRaw>();
            foreach (var ContentElement in this.ContentsList())
            {
                if (ContentElement is GAEB_Element_Root RootElement)
                {
                    Objects.Add(RootElement.GetRawObject(gaeb2000OutputTransformer));
                }
                else
                {
                    var Field = (GAEB_FieldStruct)ContentElement;
                    var FieldElement = new GAEB2000FieldRaw();
                    FieldElement.Name = Field.GetName();
                    FieldElement.Content = Field.ToString(gaeb2000OutputTransformer, this.GetName());
                    Objects.Add(FieldElement);
                }
            }
            RawElement.Objects = Objects;
            return RawElement;
        }
        public override void SetFromRawObject(GAEB2000ElementRaw GivenRawObject)
        {
            _originalRawElement = GivenRawObject;
            if(PolML != null)
            {
                PolML =  null;
            }
            if(PolBGK != null)
            {
                PolBGK =  null;
            }
            if(Mittellohn1b != null)
            {
                Mittellohn1b =  null;
            }
            if(Sozialkosten1b != null)
            {
                Sozialkosten1b =  null;
            }
            if(LohnNebenK1b != null)
            {
                LohnNebenK1b =  null;
            }
            if(Sonstiges1b != null)
            {
                Sonstiges1b =  null;
            }
            if(SumKalLohn1b != null)
            {
                SumKalLohn1b =  null;
            }
            int Count = 0;
            foreach(var ContentObject in GivenRawObject.Objects)
            {
                if(string.Equals(ContentObject.Name, "PolML", StringComparison.OrdinalIgnoreCase) &&
                    ContentObject is GAEB2000FieldRaw)
                {
                    PolML =  new PolML_Field(++Count);
                    var Field = (GAEB2000FieldRaw)ContentObject;
                    PolML.SetFromString(Field.Content);
                }
                else if(string.Equals(ContentObject.Name, "PolBGK", StringComparison.OrdinalIgnoreCase) &&
                    ContentObject is GAEB2000FieldRaw)
                {
                    PolBGK =  new PolBGK_Field(++Count);
                    var Field = (GAEB2000FieldRaw)ContentObject;
                    PolBGK.SetFromString(Field.Content);
                }
                else if(string.Equals(ContentObject.Name, "Mittellohn1b", StringComparison.OrdinalIgnoreCase) &&
                    ContentObject is GAEB2000FieldRaw)
                {
                    Mittellohn1b =  new Mittellohn1b_Field(++Count);
                    var Field = (GAEB2000FieldRaw)ContentObject;
                    Mittellohn1b.SetFromString(Field.Content);
                }
                else if(string.Equals(ContentObject.Name, "Sozialkosten1b", StringComparison.OrdinalIgnoreCase) &&
                    ContentObject is GAEB2000FieldRaw)
                {
                    Sozialkosten1b =  new Sozialkosten1b_Field(++Count);
                    var Field = (GAEB2000FieldRaw)ContentObject;
                    Sozialkosten1b.SetFromString(Field.Content);
                }
                else if(string.Equals(ContentObject.Name, "LohnNebenK1b", StringComparison.OrdinalIgnoreCase) &&
                    ContentObject is GAEB2000FieldRaw)
                {
                    LohnNebenK1b =  new LohnNebenK1b_Field(++Count);
                    var Field = (GAEB2000FieldRaw)ContentObject;
                    LohnNebenK1b.SetFromString(Field.Content);
                }
                else if(string.Equals(ContentObject.Name, "Sonstiges1b", StringComparison.OrdinalIgnoreCase) &&
                    ContentObject is GAEB2000FieldRaw)
                {
                    Sonstiges1b =  new Sonstiges1b_Field(++Count);
                    var Field = (GAEB2000FieldRaw)ContentObject;
                    Sonstiges1b.SetFromString(Field.Content);
                }
                else if(string.Equals(ContentObject.Name, "SumKalLohn1b", StringComparison.OrdinalIgnoreCase) &&
                    ContentObject is GAEB2000FieldRaw)
                {
                    SumKalLohn1b =  new SumKalLohn1b_Field(++Count);
                    var Field = (GAEB2000FieldRaw)ContentObject;
                    SumKalLohn1b.SetFromString(Field.Content);
                }
            }
        }
    }
}
