using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.Zuschlag1c;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Zuschlag1c_Element : GAEB_Element_Root
    {
        GAEB2000ElementRaw _originalRawElement = null;
        public override string GetName()
        {
            return "Zuschlag1c";
        }
        /// <summary>
        /// The unparsed raw element. If this element has been parsed from GAEB data, the raw element is available here.
        /// If this element has been created by using this library, there is no raw element and this will be null.
        /// </summary>
        public override GAEB2000ElementRaw RawElement => _originalRawElement;
        public StoffGK1c_Field StoffGK1c { get; set; }
        public AGK1c_Field AGK1c { get; set; }
        public WuG1c_Field WuG1c { get; set; }
        public Gesamt1c_Field Gesamt1c { get; set; }

        public override bool Valid()
        {
            if (StoffGK1c != null && !StoffGK1c.Valid())
                return false;
            if (AGK1c != null && !AGK1c.Valid())
                return false;
            if (WuG1c != null && !WuG1c.Valid())
                return false;
            if (Gesamt1c != null && !Gesamt1c.Valid())
                return false;


            // Get the order values from all set element properties, then
            // order the values and validate

            List<KeyValuePair<int, string>> orderValues = new List<KeyValuePair<int, string>>();

            if (StoffGK1c != null)
                orderValues.Add(new KeyValuePair<int, string>(StoffGK1c.Order, nameof(StoffGK1c)));
            if (AGK1c != null)
                orderValues.Add(new KeyValuePair<int, string>(AGK1c.Order, nameof(AGK1c)));
            if (WuG1c != null)
                orderValues.Add(new KeyValuePair<int, string>(WuG1c.Order, nameof(WuG1c)));
            if (Gesamt1c != null)
                orderValues.Add(new KeyValuePair<int, string>(Gesamt1c.Order, nameof(Gesamt1c)));


            orderValues.Sort((KeyValuePair<int, string> KeyA, KeyValuePair<int, string> KeyB) => KeyA.Key.CompareTo(KeyB.Key));

            if (!ElementOrderValidator.ValidateElement(orderValues.Aggregate("", (string Current, KeyValuePair<int, string> KeyPair) => Current + KeyPair.Value), nameof(Zuschlag1c)))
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
            if (StoffGK1c != null) content.Add(StoffGK1c);
            if (AGK1c != null) content.Add(AGK1c);
            if (WuG1c != null) content.Add(WuG1c);
            if (Gesamt1c != null) content.Add(Gesamt1c);

            // Make sure to return ordered
            return content.Concat(AdditionalContent).OrderBy(element => element.Order).ToList();
        }

        public Zuschlag1c_Element(int GivenOrder)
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
            rawElement.Name = "Zuschlag1c";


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
            if (StoffGK1c != null)
                StoffGK1c = null;
            if (AGK1c != null)
                AGK1c = null;
            if (WuG1c != null)
                WuG1c = null;
            if (Gesamt1c != null)
                Gesamt1c = null;

            int orderCount = 0;
            foreach (var currentObject in GivenRawObject.Objects)
            {
                if (string.Equals(currentObject.Name, "StoffGK1c", StringComparison.OrdinalIgnoreCase) && currentObject is GAEB2000FieldRaw)
                {
                    StoffGK1c = new StoffGK1c_Field(++orderCount);
                    GAEB2000FieldRaw rawField = (GAEB2000FieldRaw)currentObject;
                    StoffGK1c.SetFromString(rawField.Content);
                    continue;
                }
                if (string.Equals(currentObject.Name, "AGK1c", StringComparison.OrdinalIgnoreCase) && currentObject is GAEB2000FieldRaw)
                {
                    AGK1c = new AGK1c_Field(++orderCount);
                    GAEB2000FieldRaw rawField = (GAEB2000FieldRaw)currentObject;
                    AGK1c.SetFromString(rawField.Content);
                    continue;
                }
                if (string.Equals(currentObject.Name, "WuG1c", StringComparison.OrdinalIgnoreCase) && currentObject is GAEB2000FieldRaw)
                {
                    WuG1c = new WuG1c_Field(++orderCount);
                    GAEB2000FieldRaw rawField = (GAEB2000FieldRaw)currentObject;
                    WuG1c.SetFromString(rawField.Content);
                    continue;
                }
                if (string.Equals(currentObject.Name, "Gesamt1c", StringComparison.OrdinalIgnoreCase) && currentObject is GAEB2000FieldRaw)
                {
                    Gesamt1c = new Gesamt1c_Field(++orderCount);
                    GAEB2000FieldRaw rawField = (GAEB2000FieldRaw)currentObject;
                    Gesamt1c.SetFromString(rawField.Content);
                    continue;
                }
            }
        }
    }
}
