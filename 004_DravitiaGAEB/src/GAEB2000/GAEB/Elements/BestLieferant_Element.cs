using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using Dravitia.GAEB.ANTLR;
namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator","1.0")]
    public class BestLieferant_Element : GAEB_Element_Root
    {
        private GAEB2000ElementRaw _originalRawElement;
        public override string GetName()
        {
            return "BestLieferant";
        }

        public override GAEB2000ElementRaw RawElement
        {
            get { return _originalRawElement; }
        }




        /// <Summary>
        /// Identifikationsnummer
        /// </Summary>
        public GAEB.Elements.BestLieferant.IDNr_Field IDNr { get; set; }
        public GAEB.Elements.Adresse_Element Adresse { get; set; }
        /// <summary>
        /// Checks if all mandatory children are present, and that their inner values are valid
        /// </summary>
        public override bool Valid()
        {
            if (IDNr != null && !IDNr.Valid())
            {
                return false;
            }

            if (Adresse != null && !Adresse.Valid())
            {
                return false;
            }

            var foundElements = new List<KeyValuePair<int, string>>();
            if (IDNr != null)
            {
                foundElements.Add(new KeyValuePair<int, string>(IDNr.Order, "IDNr"));
            }

            if (Adresse != null)
            {
                foundElements.Add(new KeyValuePair<int, string>(Adresse.Order, "Adresse"));
            }

            foundElements.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));

            var elementString = foundElements.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value);

            if (!ElementOrderValidator.ValidateElement(elementString, GetName()))
            {
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Returns the order numeral of the child element that is the current "highest" element,
        /// that is, has the highest overall order.
        /// This is useful when you want to add new children and make sure they're amended in the proper order,
        /// which is required by GAEB standards.
        /// </summary>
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
            var contents = new List<GAEB_Root>();
            if (IDNr != null)
            {
                contents.Add(IDNr);
            }
            if (Adresse != null)
            {
                contents.Add(Adresse);
            }
            return contents.Concat(AdditionalContent).OrderBy(element => element.Order).ToList();
        }

        public BestLieferant_Element(int GivenOrder)
        {
            Order = GivenOrder;
        }

        /// <summary>
        /// Erstellt ein Objekt, das sich direkt per ToString() für LV-Exporte verwenden
        /// lässt.
        /// </summary>
        public override GAEB2000ObjectRaw GetRawObject()
        {
            return GetRawObject(null);
        }

        /// <summary>
        /// Erstellt ein Objekt, das sich direkt per ToString() für LV-Exporte verwenden lässt
        /// </summary>
        public override GAEB2000ObjectRaw GetRawObject(IGaeb2000OutputTransformer gaeb2000OutputTransformer)
        {
            var ElementReturn = new GAEB2000ElementRaw();
            ElementReturn.Name = "BestLieferant";

            var childrensRawObjects = new List<GAEB2000ObjectRaw>();
            foreach (var Element in ContentsList())
            {
                // Containers (subclasses) are sorted here
                if (Element is GAEB_Element_Root ElementElementRoot)
                {
                    childrensRawObjects.Add(ElementElementRoot.GetRawObject(gaeb2000OutputTransformer));
                    continue;
                }
                // Fields are sorted here
                else
                {
                    var Field = (GAEB_FieldStruct)Element;
                    var NewRawObject = new GAEB2000FieldRaw();
                    NewRawObject.Name = Field.GetName();
                    NewRawObject.Content = Field.ToString(gaeb2000OutputTransformer, GetName());
                    childrensRawObjects.Add(NewRawObject);
                    continue;
                }
            }
            ElementReturn.Objects = childrensRawObjects;
            return ElementReturn;
        }

                ///<Summary>
        /// Trys to set all child elements and their contents with the values in the raw object
        /// </Summary>
        public override void SetFromRawObject(GAEB2000ElementRaw GivenRawObject)
        {
            _originalRawElement = GivenRawObject;
            if (IDNr != null)
            {
                IDNr = null;
            }
            if (Adresse != null)
            {
                Adresse = null;
            }
            var order = 0;
            foreach (var innerElement in GivenRawObject.Objects)
            {
                
                if (String.Equals(innerElement.Name, "IDNr", StringComparison.OrdinalIgnoreCase)
                    && innerElement is GAEB2000FieldRaw)
                {
                    
                    IDNr = new GAEB.Elements.BestLieferant.IDNr_Field(++order);
                    var field = (GAEB2000FieldRaw)innerElement;
                    IDNr.SetFromString(field.Content);
                    continue;
                }
                
                if (String.Equals(innerElement.Name, "Adresse", StringComparison.OrdinalIgnoreCase)
                    && innerElement is GAEB2000ElementRaw)
                {
                    Adresse = new GAEB.Elements.Adresse_Element(++order);
                    Adresse.SetFromRawObject((GAEB2000ElementRaw)innerElement);
                    continue;
                }
            }
        }
    }
}
