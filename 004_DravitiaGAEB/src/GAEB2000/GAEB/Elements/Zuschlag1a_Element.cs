using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.Zuschlag1a;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Zuschlag1a_Element : GAEB_Element_Root
    {
        GAEB2000ElementRaw _originalRawElement = null;
        public override string GetName()
        {
            return "Zuschlag1a";
        }
        /// <summary>
        /// The unparsed raw element. If this element has been parsed from GAEB data, the raw element is available here.
        /// If this element has been created by using this library, there is no raw element and this will be null.
        /// </summary>
        public override GAEB2000ElementRaw RawElement => _originalRawElement;
        public Baustelle1a_Field Baustelle1a { get; set; }
        public Pachten1a_Field Pachten1a { get; set; }
        public Gehaelter1a_Field Gehaelter1a { get; set; }
        public Sonderkosten1a_Field Sonderkosten1a { get; set; }
        public BGK1a_Field BGK1a { get; set; }
        public AGK1a_Field AGK1a { get; set; }
        public WuG1a_Field WuG1a { get; set; }
        public Gesamt1a_Field Gesamt1a { get; set; }

        public override bool Valid()
        {
            if (Baustelle1a != null && !Baustelle1a.Valid())
                return false;
            if (Pachten1a != null && !Pachten1a.Valid())
                return false;
            if (Gehaelter1a != null && !Gehaelter1a.Valid())
                return false;
            if (Sonderkosten1a != null && !Sonderkosten1a.Valid())
                return false;
            if (BGK1a != null && !BGK1a.Valid())
                return false;
            if (AGK1a != null && !AGK1a.Valid())
                return false;
            if (WuG1a != null && !WuG1a.Valid())
                return false;
            if (Gesamt1a != null && !Gesamt1a.Valid())
                return false;


            // Get the order values from all set element properties, then
            // order the values and validate

            List<KeyValuePair<int, string>> orderValues = new List<KeyValuePair<int, string>>();

            if (Baustelle1a != null)
                orderValues.Add(new KeyValuePair<int, string>(Baustelle1a.Order, nameof(Baustelle1a)));
            if (Pachten1a != null)
                orderValues.Add(new KeyValuePair<int, string>(Pachten1a.Order, nameof(Pachten1a)));
            if (Gehaelter1a != null)
                orderValues.Add(new KeyValuePair<int, string>(Gehaelter1a.Order, nameof(Gehaelter1a)));
            if (Sonderkosten1a != null)
                orderValues.Add(new KeyValuePair<int, string>(Sonderkosten1a.Order, nameof(Sonderkosten1a)));
            if (BGK1a != null)
                orderValues.Add(new KeyValuePair<int, string>(BGK1a.Order, nameof(BGK1a)));
            if (AGK1a != null)
                orderValues.Add(new KeyValuePair<int, string>(AGK1a.Order, nameof(AGK1a)));
            if (WuG1a != null)
                orderValues.Add(new KeyValuePair<int, string>(WuG1a.Order, nameof(WuG1a)));
            if (Gesamt1a != null)
                orderValues.Add(new KeyValuePair<int, string>(Gesamt1a.Order, nameof(Gesamt1a)));


            orderValues.Sort((KeyValuePair<int, string> KeyA, KeyValuePair<int, string> KeyB) => KeyA.Key.CompareTo(KeyB.Key));

            if (!ElementOrderValidator.ValidateElement(orderValues.Aggregate("", (string Current, KeyValuePair<int, string> KeyPair) => Current + KeyPair.Value), nameof(Zuschlag1a)))
                return false;

            return true;
        }

        public int HighestOrder()
        {
            if (!ContentsList().Any())
                return 0;
            return ContentsList().Max(CurrentElement => CurrentElement.Order);
        }

        public override List<GAEB_Root> ContentsList()
        {
            List<GAEB_Root> content = new List<GAEB_Root>();
            if (Baustelle1a != null) content.Add(Baustelle1a);
            if (Pachten1a != null) content.Add(Pachten1a);
            if (Gehaelter1a != null) content.Add(Gehaelter1a);
            if (Sonderkosten1a != null) content.Add(Sonderkosten1a);
            if (BGK1a != null) content.Add(BGK1a);
            if (AGK1a != null) content.Add(AGK1a);
            if (WuG1a != null) content.Add(WuG1a);
            if (Gesamt1a != null) content.Add(Gesamt1a);

            // Make sure to return ordered
            return content.Concat(AdditionalContent).OrderBy(element => element.Order).ToList();
        }

        public Zuschlag1a_Element(int GivenOrder)
        {
            this.Order = GivenOrder;
        }

        public override GAEB2000ObjectRaw GetRawObject()
        {
            return GetRawObject(null);
        }

        public override GAEB2000ObjectRaw GetRawObject(IGaeb2000OutputTransformer gaeb2000OutputTransformer)
        {
            GAEB2000ElementRaw rawElement = new GAEB2000ElementRaw();
            rawElement.Name = "Zuschlag1a";


            List<GAEB2000ObjectRaw> rawContents = new List<GAEB2000ObjectRaw>();
            foreach (var currentContent in ContentsList())
            {
                if (currentContent is GAEB_Element_Root currentElement)
                {
                    rawContents.Add(currentElement.GetRawObject(gaeb2000OutputTransformer));
                }
                else
                {
                    GAEB_FieldStruct currentField = (GAEB_FieldStruct)currentContent;
                    string fieldName = currentField.GetName();
                    GAEB2000FieldRaw rawField = new GAEB2000FieldRaw();
                    rawField.Name = fieldName;
                    rawField.Content = currentField.ToString(gaeb2000OutputTransformer, GetName());
                    rawContents.Add(rawField);
                }
            }
            rawElement.Objects = rawContents;

            return rawElement;
        }

        public override void SetFromRawObject(GAEB2000ElementRaw GivenRawObject)
        {
            this._originalRawElement = GivenRawObject;
            if (Baustelle1a != null)
                Baustelle1a = null;
            if (Pachten1a != null)
                Pachten1a = null;
            if (Gehaelter1a != null)
                Gehaelter1a = null;
            if (Sonderkosten1a != null)
                Sonderkosten1a = null;
            if (BGK1a != null)
                BGK1a = null;
            if (AGK1a != null)
                AGK1a = null;
            if (WuG1a != null)
                WuG1a = null;
            if (Gesamt1a != null)
                Gesamt1a = null;

            int orderCount = 0;
            foreach (var currentObject in GivenRawObject.Objects)
            {
                if (string.Equals(currentObject.Name, "Baustelle1a", StringComparison.OrdinalIgnoreCase) && currentObject is GAEB2000FieldRaw)
                {
                    Baustelle1a = new Baustelle1a_Field(++orderCount);
                    GAEB2000FieldRaw rawField = (GAEB2000FieldRaw)currentObject;
                    Baustelle1a.SetFromString(rawField.Content);
                    continue;
                }
                if (string.Equals(currentObject.Name, "Pachten1a", StringComparison.OrdinalIgnoreCase) && currentObject is GAEB2000FieldRaw)
                {
                    Pachten1a = new Pachten1a_Field(++orderCount);
                    GAEB2000FieldRaw rawField = (GAEB2000FieldRaw)currentObject;
                    Pachten1a.SetFromString(rawField.Content);
                    continue;
                }
                if (string.Equals(currentObject.Name, "Gehaelter1a", StringComparison.OrdinalIgnoreCase) && currentObject is GAEB2000FieldRaw)
                {
                    Gehaelter1a = new Gehaelter1a_Field(++orderCount);
                    GAEB2000FieldRaw rawField = (GAEB2000FieldRaw)currentObject;
                    Gehaelter1a.SetFromString(rawField.Content);
                    continue;
                }
                if (string.Equals(currentObject.Name, "Sonderkosten1a", StringComparison.OrdinalIgnoreCase) && currentObject is GAEB2000FieldRaw)
                {
                    Sonderkosten1a = new Sonderkosten1a_Field(++orderCount);
                    GAEB2000FieldRaw rawField = (GAEB2000FieldRaw)currentObject;
                    Sonderkosten1a.SetFromString(rawField.Content);
                    continue;
                }
                if (string.Equals(currentObject.Name, "BGK1a", StringComparison.OrdinalIgnoreCase) && currentObject is GAEB2000FieldRaw)
                {
                    BGK1a = new BGK1a_Field(++orderCount);
                    GAEB2000FieldRaw rawField = (GAEB2000FieldRaw)currentObject;
                    BGK1a.SetFromString(rawField.Content);
                    continue;
                }
                if (string.Equals(currentObject.Name, "AGK1a", StringComparison.OrdinalIgnoreCase) && currentObject is GAEB2000FieldRaw)
                {
                    AGK1a = new AGK1a_Field(++orderCount);
                    GAEB2000FieldRaw rawField = (GAEB2000FieldRaw)currentObject;
                    AGK1a.SetFromString(rawField.Content);
                    continue;
                }
                if (string.Equals(currentObject.Name, "WuG1a", StringComparison.OrdinalIgnoreCase) && currentObject is GAEB2000FieldRaw)
                {
                    WuG1a = new WuG1a_Field(++orderCount);
                    GAEB2000FieldRaw rawField = (GAEB2000FieldRaw)currentObject;
                    WuG1a.SetFromString(rawField.Content);
                    continue;
                }
                if (string.Equals(currentObject.Name, "Gesamt1a", StringComparison.OrdinalIgnoreCase) && currentObject is GAEB2000FieldRaw)
                {
                    Gesamt1a = new Gesamt1a_Field(++orderCount);
                    GAEB2000FieldRaw rawField = (GAEB2000FieldRaw)currentObject;
                    Gesamt1a.SetFromString(rawField.Content);
                    continue;
                }
            }
        }
    }
}
