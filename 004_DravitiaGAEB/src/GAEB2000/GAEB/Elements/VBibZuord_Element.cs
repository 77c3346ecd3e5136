using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.VBibZuord;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
    ///<summary>
    /// Root element "VBibZuord"
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class VBibZuord_Element : GAEB_Element_Root
    {
        private GAEB2000ElementRaw _originalRawElement;

        ///<summary>
        ///Gets the name of the root element
        ///</summary>
        public override string GetName()
        {
            return "VBibZuord";
        }

        public override GAEB2000ElementRaw RawElement
        {
            get { return _originalRawElement; }
        }

        #region Fields

        public BibZuord_Field BibZuord { get; set; }
        public Menge_Field Menge { get; set; }
        public Anzahl_Field Anzahl { get; set; }
        public Kosten_Field Kosten { get; set; }
        public Wae_Field Wae { get; set; }
        public Wertfluss_Field Wertfluss { get; set; }
        public BibKGZuord_Field BibKGZuord { get; set; }
        public FaelligDatum_Field FaelligDatum { get; set; }

        #endregion

        ///<summary>
        /// Checks whether the element and its children are valid according to the GAEB specifications.
        ///</summary>
        public override bool Valid()
        {
            if (BibZuord != null && !BibZuord.Valid())
                return false;
            if (Menge != null && !Menge.Valid())
                return false;
            if (Anzahl != null && !Anzahl.Valid())
                return false;
            if (Kosten != null && !Kosten.Valid())
                return false;
            if (Wae != null && !Wae.Valid())
                return false;
            if (Wertfluss != null && !Wertfluss.Valid())
                return false;
            if (BibKGZuord != null && !BibKGZuord.Valid())
                return false;
            if (FaelligDatum != null && !FaelligDatum.Valid())
                return false;

            // Validating element order:
            List<KeyValuePair<int, string>> elementOrderPairs = new List<KeyValuePair<int, string>>();
            if (BibZuord != null)
            {
                elementOrderPairs.Add(new KeyValuePair<int, string>(BibZuord.Order, "BibZuord"));
            }
            if (Menge != null)
            {
                elementOrderPairs.Add(new KeyValuePair<int, string>(Menge.Order, "Menge"));
            }
            if (Anzahl != null)
            {
                elementOrderPairs.Add(new KeyValuePair<int, string>(Anzahl.Order, "Anzahl"));
            }
            if (Kosten != null)
            {
                elementOrderPairs.Add(new KeyValuePair<int, string>(Kosten.Order, "Kosten"));
            }
            if (Wae != null)
            {
                elementOrderPairs.Add(new KeyValuePair<int, string>(Wae.Order, "Wae"));
            }
            if (Wertfluss != null)
            {
                elementOrderPairs.Add(new KeyValuePair<int, string>(Wertfluss.Order, "Wertfluss"));
            }
            if (BibKGZuord != null)
            {
                elementOrderPairs.Add(new KeyValuePair<int, string>(BibKGZuord.Order, "BibKGZuord"));
            }
            if (FaelligDatum != null)
            {
                elementOrderPairs.Add(new KeyValuePair<int, string>(FaelligDatum.Order, "FaelligDatum"));
            }

            elementOrderPairs.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));

            if (!ElementOrderValidator.ValidateElement(elementOrderPairs.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "VBibZuord"))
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
            if (BibZuord != null)
                contentsList.Add(BibZuord);
            if (Menge != null)
                contentsList.Add(Menge);
            if (Anzahl != null)
                contentsList.Add(Anzahl);
            if (Kosten != null)
                contentsList.Add(Kosten);
            if (Wae != null)
                contentsList.Add(Wae);
            if (Wertfluss != null)
                contentsList.Add(Wertfluss);
            if (BibKGZuord != null)
                contentsList.Add(BibKGZuord);
            if (FaelligDatum != null)
                contentsList.Add(FaelligDatum);
            return contentsList.Concat(AdditionalContent).OrderBy(element => element.Order).ToList();
        }

        ///<summary>
        /// Initializes a new instance of the GAEB.Elements.VBibZuord_Element element with the given order.
        ///</summary>
        public VBibZuord_Element(int GivenOrder)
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
            RawElement.Name = "VBibZuord";
            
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
            if (BibZuord != null)
            {
                BibZuord = null;
            }
            if (Menge != null)
            {
                Menge = null;
            }
            if (Anzahl != null)
            {
                Anzahl = null;
            }
            if (Kosten != null)
            {
                Kosten = null;
            }
            if (Wae != null)
            {
                Wae = null;
            }
            if (Wertfluss != null)
            {
                Wertfluss = null;
            }
            if (BibKGZuord != null)
            {
                BibKGZuord = null;
            }
            if (FaelligDatum != null)
            {
                FaelligDatum = null;
            }

            // Searching for root elements/fields:
            var objectCounter = 0;
            foreach (GAEB2000ObjectRaw rawObject in GivenRawObject.Objects)
            {
                if (rawObject.Name.Equals("BibZuord", StringComparison.OrdinalIgnoreCase) && (rawObject is GAEB2000FieldRaw))
                {
                    BibZuord = new BibZuord_Field(++objectCounter);
                    var FieldElement = (GAEB2000FieldRaw)rawObject;
                    BibZuord.SetFromString(FieldElement.Content);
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
                        if (rawObject.Name.Equals("Anzahl", StringComparison.OrdinalIgnoreCase) && (rawObject is GAEB2000FieldRaw))
                        {
                            Anzahl = new Anzahl_Field(++objectCounter);
                            var FieldElement = (GAEB2000FieldRaw)rawObject;
                            Anzahl.SetFromString(FieldElement.Content);
                        }
                        else
                        {
                            if (rawObject.Name.Equals("Kosten", StringComparison.OrdinalIgnoreCase) && (rawObject is GAEB2000FieldRaw))
                            {
                                Kosten = new Kosten_Field(++objectCounter);
                                var FieldElement = (GAEB2000FieldRaw)rawObject;
                                Kosten.SetFromString(FieldElement.Content);
                            }
                            else
                            {
                                if (rawObject.Name.Equals("Wae", StringComparison.OrdinalIgnoreCase) && (rawObject is GAEB2000FieldRaw))
                                {
                                    Wae = new Wae_Field(++objectCounter);
                                    var FieldElement = (GAEB2000FieldRaw)rawObject;
                                    Wae.SetFromString(FieldElement.Content);
                                }
                                else
                                {
                                    if (rawObject.Name.Equals("Wertfluss", StringComparison.OrdinalIgnoreCase) && (rawObject is GAEB2000FieldRaw))
                                    {
                                        Wertfluss = new Wertfluss_Field(++objectCounter);
                                        var FieldElement = (GAEB2000FieldRaw)rawObject;
                                        Wertfluss.SetFromString(FieldElement.Content);
                                    }
                                    else
                                    {
                                        if (rawObject.Name.Equals("BibKGZuord", StringComparison.OrdinalIgnoreCase) && (rawObject is GAEB2000FieldRaw))
                                        {
                                            BibKGZuord = new BibKGZuord_Field(++objectCounter);
                                            var FieldElement = (GAEB2000FieldRaw)rawObject;
                                            BibKGZuord.SetFromString(FieldElement.Content);
                                        }
                                        else
                                        {
                                            if (rawObject.Name.Equals("FaelligDatum", StringComparison.OrdinalIgnoreCase) && (rawObject is GAEB2000FieldRaw))
                                            {
                                                FaelligDatum = new FaelligDatum_Field(++objectCounter);
                                                var FieldElement = (GAEB2000FieldRaw)rawObject;
                                                FaelligDatum.SetFromString(FieldElement.Content);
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
    }
}
