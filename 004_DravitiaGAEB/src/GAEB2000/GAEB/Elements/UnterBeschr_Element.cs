using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.UnterBeschr;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
    ///<summary>
    /// Root element "UnterBeschr"
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class UnterBeschr_Element : GAEB_Element_Root
    {
        private GAEB2000ElementRaw _originalRawElement;

        ///<summary>
        ///Gets the name of the root element
        ///</summary>
        public override string GetName()
        {
            return "UnterBeschr";
        }

        public override GAEB2000ElementRaw RawElement
        {
            get { return _originalRawElement; }
        }

        #region Fields

        public UbNr_Field UbNr { get; set; }
        public MeAng_Field MeAng { get; set; }
        public FrMenge_Field FrMenge { get; set; }
        public Menge_Field Menge { get; set; }
        public ME_Field ME { get; set; }

        #endregion

        #region Elements

        public Beschreibung_Element Beschreibung { get; set; }

        #endregion

        ///<summary>
        /// Checks whether the element and its children are valid according to the GAEB specifications.
        ///</summary>
        public override bool Valid()
        {
            if (UbNr != null && !UbNr.Valid())
                return false;
            if (MeAng != null && !MeAng.Valid())
                return false;
            if (FrMenge != null && !FrMenge.Valid())
                return false;
            if (Menge != null && !Menge.Valid())
                return false;
            if (ME != null && !ME.Valid())
                return false;
            if (Beschreibung != null && !Beschreibung.Valid())
                return false;

            // Validating element order:
            List<KeyValuePair<int, string>> elementOrderPairs = new List<KeyValuePair<int, string>>();
            if (UbNr != null)
            {
                elementOrderPairs.Add(new KeyValuePair<int, string>(UbNr.Order, "UbNr"));
            }
            if (MeAng != null)
            {
                elementOrderPairs.Add(new KeyValuePair<int, string>(MeAng.Order, "MeAng"));
            }
            if (FrMenge != null)
            {
                elementOrderPairs.Add(new KeyValuePair<int, string>(FrMenge.Order, "FrMenge"));
            }
            if (Menge != null)
            {
                elementOrderPairs.Add(new KeyValuePair<int, string>(Menge.Order, "Menge"));
            }
            if (ME != null)
            {
                elementOrderPairs.Add(new KeyValuePair<int, string>(ME.Order, "ME"));
            }
            if (Beschreibung != null)
            {
                elementOrderPairs.Add(new KeyValuePair<int, string>(Beschreibung.Order, "Beschreibung"));
            }

            elementOrderPairs.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));

            if (!ElementOrderValidator.ValidateElement(elementOrderPairs.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "UnterBeschr"))
            {
                return false;
            }
            return true;
        }

        ///<summary>
        /// Gets the highest order of all containing elements.
        /// Returns zero if no elements have given order
        ///</summary>
        public int HighestOrder()
        {
            if (!ContentsList().Any())
            {
                return 0;
            }
            return ContentsList().Max(CurrentElement =>CurrentElement.Order);
        }

        ///<summary>
        ///Gets a list with all primary contents of this element, including all additional contents.
        ///</summary>
        public override List<GAEB_Root> ContentsList()
        {
            List<GAEB_Root> contentsList = new List<GAEB_Root>();
            if (UbNr != null)
                contentsList.Add(UbNr);
            if (MeAng != null)
                contentsList.Add(MeAng);
            if (FrMenge != null)
                contentsList.Add(FrMenge);
            if (Menge != null)
                contentsList.Add(Menge);
            if (ME != null)
                contentsList.Add(ME);
            if (Beschreibung != null)
                contentsList.Add(Beschreibung);
            return contentsList.Concat(AdditionalContent).OrderBy(element => element.Order).ToList();
        }

        ///<summary>
        /// Initializes a new instance of the GAEB.Elements.UnterBeschr_Element element with the given order.
        ///</summary>
        public UnterBeschr_Element(int GivenOrder)
        {
            Order = GivenOrder;
        }

        ///<summary>
        /// Gets a raw object that represents this element.
        ///</summary>
        public override GAEB2000ObjectRaw GetRawObject()
        {
            return GetRawObject(null);
        }

        ///<summary>
        /// Gets a raw object that represents this element.
        ///</summary>
        public override GAEB2000ObjectRaw GetRawObject(IGaeb2000OutputTransformer gaeb2000OutputTransformer)
        {
            //gets the raw object of the root element:
            GAEB2000ElementRaw RawElement = new GAEB2000ElementRaw();
            RawElement.Name = "UnterBeschr";
            
            //Get the raw objects of all other root elements and collect them in one list:
            List<GAEB2000ObjectRaw> containingRawObjects = new List<GAEB2000ObjectRaw>();
            foreach (GAEB_Root contentsRootObject in ContentsList())
            {
                if (contentsRootObject is GAEB_Element_Root containingElement)
                {
                    containingRawObjects.Add(containingElement.GetRawObject(gaeb2000OutputTransformer));
                }
                else
                {
                    GAEB_FieldStruct fieldElement = (GAEB_FieldStruct)contentsRootObject;
                    var fieldRaw = new GAEB2000FieldRaw();
                    fieldRaw.Name = fieldElement.GetName();
                    fieldRaw.Content = fieldElement.ToString(gaeb2000OutputTransformer, GetName());
                    containingRawObjects.Add(fieldRaw);
                }
            }
            RawElement.Objects = containingRawObjects;
            return RawElement;
        }

        ///<summary>
        /// Sets all field and element contents from a given GAEB2000RawObject
        ///</summary>
        /// <param name="GivenRawObject">Must be a GAEB2000ElementRaw object.</param>
        public override void SetFromRawObject(GAEB2000ElementRaw GivenRawObject)
        {
            _originalRawElement = GivenRawObject;
            //Reset all fields and element:
            if (UbNr != null)
            {
                UbNr = null;
            }
            if (MeAng != null)
            {
                MeAng = null;
            }
            if (FrMenge != null)
            {
                FrMenge = null;
            }
            if (Menge != null)
            {
                Menge = null;
            }
            if (ME != null)
            {
                ME = null;
            }
            if (Beschreibung != null)
            {
                Beschreibung = null;
            }

            // Searching for root elements/fields:
            var objectCounter = 0;
            foreach (GAEB2000ObjectRaw rawObject in GivenRawObject.Objects)
            {
                if (rawObject.Name.Equals("UbNr", StringComparison.OrdinalIgnoreCase) && (rawObject is GAEB2000FieldRaw))
                {
                    UbNr = new UbNr_Field(++objectCounter);
                    var FieldElement = (GAEB2000FieldRaw)rawObject;
                    UbNr.SetFromString(FieldElement.Content);
                }
                else
                {
                    if (rawObject.Name.Equals("MeAng", StringComparison.OrdinalIgnoreCase) && (rawObject is GAEB2000FieldRaw))
                    {
                        MeAng = new MeAng_Field(++objectCounter);
                        var FieldElement = (GAEB2000FieldRaw)rawObject;
                        MeAng.SetFromString(FieldElement.Content);
                    }
                    else
                    {
                        if (rawObject.Name.Equals("FrMenge", StringComparison.OrdinalIgnoreCase) && (rawObject is GAEB2000FieldRaw))
                        {
                            FrMenge = new FrMenge_Field(++objectCounter);
                            var FieldElement = (GAEB2000FieldRaw)rawObject;
                            FrMenge.SetFromString(FieldElement.Content);
                        }
                        else
                        {
                            if (rawObject.Name.Equals("Menge", StringComparison.OrdinalIgnoreCase) && (rawObject is GAEB2000FieldRaw))
                            {
                                Menge = new Menge_Field(++objectCounter);
                                var FieldElement = (GAEB2000FieldRaw)rawObject;
                                Menge.SetFromString(FieldElement.Content);
                            }
                            else
                            {
                                if (rawObject.Name.Equals("ME", StringComparison.OrdinalIgnoreCase) && (rawObject is GAEB2000FieldRaw))
                                {
                                    ME = new ME_Field(++objectCounter);
                                    var FieldElement = (GAEB2000FieldRaw)rawObject;
                                    ME.SetFromString(FieldElement.Content);
                                }
                                else
                                {
                                    if (rawObject.Name.Equals("Beschreibung", StringComparison.OrdinalIgnoreCase) && (rawObject is GAEB2000ElementRaw))
                                    {
                                        Beschreibung = new Beschreibung_Element(++objectCounter);
                                        Beschreibung.SetFromRawObject((GAEB2000ElementRaw)rawObject);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
