using System;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.KalkLohn1a;
using System.Xml.Schema;
namespace  Dravitia.GAEB.GAEB2000.GAEB.Elements
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class KalkLohn1a_Element : GAEB_Element_Root
    {
        private GAEB2000ElementRaw _originalRawElement;
        public override string GetName()
        {
            return "KalkLohn1a";
        }
        
        public override GAEB2000ElementRaw RawElement
        {
            get
            {
                return this._originalRawElement;
            }
        }

        public PolML_Field PolML { get; set; }
        public PolZuschl_Field PolZuschl { get; set; }
        public Mittellohn1a_Field Mittellohn1a { get; set; }
        public Sozialkosten1a_Field Sozialkosten1a { get; set; }
        public LohnNebenK1a_Field LohnNebenK1a { get; set; }
        public Sonstiges1a_Field Sonstiges1a { get; set; }
        public SumKalLohn1a_Field SumKalLohn1a { get; set; }
    
        public override bool Valid()
        {
            if(this.PolML != null && !this.PolML.Valid())
            {
                return false;
            }
            if(this.PolZuschl != null && !this.PolZuschl.Valid())
            {
                return false;
            }
            if(this.Mittellohn1a != null && !this.Mittellohn1a.Valid())
            {
                return false;
            }
            if(this.Sozialkosten1a != null && !this.Sozialkosten1a.Valid())
            {
                return false;
            }
            if(this.LohnNebenK1a != null && !this.LohnNebenK1a.Valid())
            {
                return false;
            }
            if(this.Sonstiges1a != null && !this.Sonstiges1a.Valid())
            {
                return false;
            }
            if(this.SumKalLohn1a != null && !this.SumKalLohn1a.Valid())
            {
                return false;
            }
            List<KeyValuePair<int, string>> Orders = new List<KeyValuePair<int, string>>();
            if(PolML != null)
            {
                Orders.Add(new KeyValuePair<int, string>(PolML.Order, "PolML"));
            }
            if(PolZuschl != null)
            {
                Orders.Add(new KeyValuePair<int, string>(PolZuschl.Order, "PolZuschl"));
            }
            if(Mittellohn1a != null)
            {
                Orders.Add(new KeyValuePair<int, string>(Mittellohn1a.Order, "Mittellohn1a"));
            }
            if(Sozialkosten1a != null)
            {
                Orders.Add(new KeyValuePair<int, string>(Sozialkosten1a.Order, "Sozialkosten1a"));
            }
            if(LohnNebenK1a != null)
            {
                Orders.Add(new KeyValuePair<int, string>(LohnNebenK1a.Order, "LohnNebenK1a"));
            }
            if(Sonstiges1a != null)
            {
                Orders.Add(new KeyValuePair<int, string>(Sonstiges1a.Order, "Sonstiges1a"));
            }
            if(SumKalLohn1a != null)
            {
                Orders.Add(new KeyValuePair<int, string>(SumKalLohn1a.Order, "SumKalLohn1a"));
            }
            Orders.Sort((KeyValuePair<int, string> KeyA, KeyValuePair<int, string> KeyB) => KeyA.Key.CompareTo(KeyB.Key));
            string ElementOrderString = Orders.Aggregate("", (string Current, KeyValuePair<int, string> KeyPair) => Current + KeyPair.Value);
            if(!ElementOrderValidator.ValidateElement(ElementOrderString, "KalkLohn1a"))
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
            if(PolZuschl != null)
            {
                ReturnList.Add(PolZuschl);
            }
            if(Mittellohn1a != null)
            {
                ReturnList.Add(Mittellohn1a);
            }
            if(Sozialkosten1a != null)
            {
                ReturnList.Add(Sozialkosten1a);
            }
            if(LohnNebenK1a != null)
            {
                ReturnList.Add(LohnNebenK1a);
            }
            if(Sonstiges1a != null)
            {
                ReturnList.Add(Sonstiges1a);
            }
            if(SumKalLohn1a != null)
            {
                ReturnList.Add(SumKalLohn1a);
            }
            return ReturnList.Concat(AdditionalContent).OrderBy(element => element.Order).ToList();
        }
        public KalkLohn1a_Element(int GivenOrder)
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
            RawElement.Name = "KalkLohn1a";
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
            if(PolZuschl != null)
            {
                PolZuschl =  null;
            }
            if(Mittellohn1a != null)
            {
                Mittellohn1a =  null;
            }
            if(Sozialkosten1a != null)
            {
                Sozialkosten1a =  null;
            }
            if(LohnNebenK1a != null)
            {
                LohnNebenK1a =  null;
            }
            if(Sonstiges1a != null)
            {
                Sonstiges1a =  null;
            }
            if(SumKalLohn1a != null)
            {
                SumKalLohn1a =  null;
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
                else if(string.Equals(ContentObject.Name, "PolZuschl", StringComparison.OrdinalIgnoreCase) &&
                    ContentObject is GAEB2000FieldRaw)
                {
                    PolZuschl =  new PolZuschl_Field(++Count);
                    var Field = (GAEB2000FieldRaw)ContentObject;
                    PolZuschl.SetFromString(Field.Content);
                }
                else if(string.Equals(ContentObject.Name, "Mittellohn1a", StringComparison.OrdinalIgnoreCase) &&
                    ContentObject is GAEB2000FieldRaw)
                {
                    Mittellohn1a =  new Mittellohn1a_Field(++Count);
                    var Field = (GAEB2000FieldRaw)ContentObject;
                    Mittellohn1a.SetFromString(Field.Content);
                }
                else if(string.Equals(ContentObject.Name, "Sozialkosten1a", StringComparison.OrdinalIgnoreCase) &&
                    ContentObject is GAEB2000FieldRaw)
                {
                    Sozialkosten1a =  new Sozialkosten1a_Field(++Count);
                    var Field = (GAEB2000FieldRaw)ContentObject;
                    Sozialkosten1a.SetFromString(Field.Content);
                }
                else if(string.Equals(ContentObject.Name, "LohnNebenK1a", StringComparison.OrdinalIgnoreCase) &&
                    ContentObject is GAEB2000FieldRaw)
                {
                    LohnNebenK1a =  new LohnNebenK1a_Field(++Count);
                    var Field = (GAEB2000FieldRaw)ContentObject;
                    LohnNebenK1a.SetFromString(Field.Content);
                }
                else if(string.Equals(ContentObject.Name, "Sonstiges1a", StringComparison.OrdinalIgnoreCase) &&
                    ContentObject is GAEB2000FieldRaw)
                {
                    Sonstiges1a =  new Sonstiges1a_Field(++Count);
                    var Field = (GAEB2000FieldRaw)ContentObject;
                    Sonstiges1a.SetFromString(Field.Content);
                }
                else if(string.Equals(ContentObject.Name, "SumKalLohn1a", StringComparison.OrdinalIgnoreCase) &&
                    ContentObject is GAEB2000FieldRaw)
                {
                    SumKalLohn1a =  new SumKalLohn1a_Field(++Count);
                    var Field = (GAEB2000FieldRaw)ContentObject;
                    SumKalLohn1a.SetFromString(Field.Content);
                }
            }
        }
    }
}
