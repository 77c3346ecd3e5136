#pragma warning disable 1591

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
    using Dravitia.GAEB.ANTLR;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Angebot1b_Element : GAEB_Element_Root
    {
        private GAEB2000ElementRaw _originalRawElement;
        
        public override string GetName()
        {
            return "Angebot1b";
        }

        public override GAEB2000ElementRaw RawElement => _originalRawElement;

        /// <summary>
        /// This is the field <i>EKTLohnAnt1b</i>
        /// </summary>
        public List<Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.EKTLohnAnt1b_Field> EKTLohnAnt1b { get; set; }
        /// <summary>
        /// This is the field <i>EKTLohn1b</i>
        /// </summary>
        public Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.EKTLohn1b_Field EKTLohn1b { get; set; }
        /// <summary>
        /// This is the field <i>EKTStoffe1b</i>
        /// </summary>
        public Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.EKTStoffe1b_Field EKTStoffe1b { get; set; }
        /// <summary>
        /// This is the field <i>EKTGeraete1b</i>
        /// </summary>
        public Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.EKTGeraete1b_Field EKTGeraete1b { get; set; }
        /// <summary>
        /// This is the field <i>EKTNU1b</i>
        /// </summary>
        public Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.EKTNU1b_Field EKTNU1b { get; set; }
        /// <summary>
        /// This is the field <i>EKT1b</i>
        /// </summary>
        public Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.EKT1b_Field EKT1b { get; set; }
        /// <summary>
        /// This is the field <i>BGKLohn1b</i>
        /// </summary>
        public Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.BGKLohn1b_Field BGKLohn1b { get; set; }
        /// <summary>
        /// This is the field <i>Gehaelter</i>
        /// </summary>
        public Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.Gehaelter_Field Gehaelter { get; set; }
        /// <summary>
        /// This is the field <i>RepGeraet</i>
        /// </summary>
        public Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.RepGeraet_Field RepGeraet { get; set; }
        /// <summary>
        /// This is the field <i>TransGeraet</i>
        /// </summary>
        public Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.TransGeraet_Field TransGeraet { get; set; }
        /// <summary>
        /// This is the field <i>SonderBau</i>
        /// </summary>
        public Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.SonderBau_Field SonderBau { get; set; }
        /// <summary>
        /// This is the field <i>BGK</i>
        /// </summary>
        public Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.BGK_Field BGK { get; set; }
        /// <summary>
        /// This is the field <i>AGK</i>
        /// </summary>
        public Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.AGK_Field AGK { get; set; }
        /// <summary>
        /// This is the field <i>WuG</i>
        /// </summary>
        public Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.WuG_Field WuG { get; set; }
        /// <summary>
        /// This is the field <i>AgbGesSumme</i>
        /// </summary>
        public Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.AgbGesSumme_Field AgbGesSumme { get; set; }
        
        public override bool Valid()
        {
            if (EKTLohnAnt1b != null)
            {
                if ((from CurrentField in EKTLohnAnt1b
                    where (CurrentField.Valid()==false)
                    select CurrentField).Any())
                {
                    return false;
                }
            }
            if ((EKTLohn1b != null))
            {
                if ((EKTLohn1b.Valid()==false))
                {
                    return false;
                }
            }
            if ((EKTStoffe1b != null))
            {
                if ((EKTStoffe1b.Valid()==false))
                {
                    return false;
                }
            }
            if ((EKTGeraete1b != null))
            {
                if ((EKTGeraete1b.Valid()==false))
                {
                    return false;
                }
            }
            if ((EKTNU1b != null))
            {
                if ((EKTNU1b.Valid()==false))
                {
                    return false;
                }
            }
            if ((EKT1b != null))
            {
                if ((EKT1b.Valid()==false))
                {
                    return false;
                }
            }
            if ((BGKLohn1b != null))
            {
                if ((BGKLohn1b.Valid()==false))
                {
                    return false;
                }
            }
            if ((Gehaelter != null))
            {
                if ((Gehaelter.Valid()==false))
                {
                    return false;
                }
            }
            if ((RepGeraet != null))
            {
                if ((RepGeraet.Valid()==false))
                {
                    return false;
                }
            }
            if ((TransGeraet != null))
            {
                if ((TransGeraet.Valid()==false))
                {
                    return false;
                }
            }
            if ((SonderBau != null))
            {
                if ((SonderBau.Valid()==false))
                {
                    return false;
                }
            }
            if ((BGK != null))
            {
                if ((BGK.Valid()==false))
                {
                    return false;
                }
            }
            if ((AGK != null))
            {
                if ((AGK.Valid()==false))
                {
                    return false;
                }
            }
            if ((WuG != null))
            {
                if ((WuG.Valid()==false))
                {
                    return false;
                }
            }
            if ((AgbGesSumme != null))
            {
                if ((AgbGesSumme.Valid()==false))
                {
                    return false;
                }
            }
            // Checking for correct order of elements and fields
            // Only fields that were filled before are added for order check
            List<KeyValuePair<int, string>> OrderCheckList = new List<KeyValuePair<int, string>>();
            
            // Fields with multiple occurrences are always checked first
            if (EKTLohnAnt1b != null)
            {
                OrderCheckList.AddRange(from CurrentFieldToCheck
                    in EKTLohnAnt1b.Cast<GAEB_FieldStruct>()
                    select new KeyValuePair<int, string>(CurrentFieldToCheck.Order, "EKTLohnAnt1b"));
                
            }
            if ((EKTLohn1b != null))
            {
                OrderCheckList.Add(new KeyValuePair<int, string>(EKTLohn1b.Order, "EKTLohn1b"));
            }
            if ((EKTStoffe1b != null))
            {
                OrderCheckList.Add(new KeyValuePair<int, string>(EKTStoffe1b.Order, "EKTStoffe1b"));
            }
            if ((EKTGeraete1b != null))
            {
                OrderCheckList.Add(new KeyValuePair<int, string>(EKTGeraete1b.Order, "EKTGeraete1b"));
            }
            if ((EKTNU1b != null))
            {
                OrderCheckList.Add(new KeyValuePair<int, string>(EKTNU1b.Order, "EKTNU1b"));
            }
            if ((EKT1b != null))
            {
                OrderCheckList.Add(new KeyValuePair<int, string>(EKT1b.Order, "EKT1b"));
            }
            if ((BGKLohn1b != null))
            {
                OrderCheckList.Add(new KeyValuePair<int, string>(BGKLohn1b.Order, "BGKLohn1b"));
            }
            if ((Gehaelter != null))
            {
                OrderCheckList.Add(new KeyValuePair<int, string>(Gehaelter.Order, "Gehaelter"));
            }
            if ((RepGeraet != null))
            {
                OrderCheckList.Add(new KeyValuePair<int, string>(RepGeraet.Order, "RepGeraet"));
            }
            if ((TransGeraet != null))
            {
                OrderCheckList.Add(new KeyValuePair<int, string>(TransGeraet.Order, "TransGeraet"));
            }
            if ((SonderBau != null))
            {
                OrderCheckList.Add(new KeyValuePair<int, string>(SonderBau.Order, "SonderBau"));
            }
            if ((BGK != null))
            {
                OrderCheckList.Add(new KeyValuePair<int, string>(BGK.Order, "BGK"));
            }
            if ((AGK != null))
            {
                OrderCheckList.Add(new KeyValuePair<int, string>(AGK.Order, "AGK"));
            }
            if ((WuG != null))
            {
                OrderCheckList.Add(new KeyValuePair<int, string>(WuG.Order, "WuG"));
            }
            if ((AgbGesSumme != null))
            {
                OrderCheckList.Add(new KeyValuePair<int, string>(AgbGesSumme.Order, "AgbGesSumme"));
            }
            OrderCheckList.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
            if (ElementOrderValidator.ValidateElement(OrderCheckList.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "Angebot1b") != true)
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
            return ContentsList().Max((CurrentElement) => CurrentElement.Order);
        }
        
        public override System.Collections.Generic.List<GAEB_Root> ContentsList()
        {
            List<GAEB_Root> OrderList = new List<GAEB_Root>();
            if (EKTLohnAnt1b != null)
            {
                OrderList.AddRange(EKTLohnAnt1b);
            }
            if ((EKTLohn1b != null))
            {
                OrderList.Add(EKTLohn1b);
            }
            if ((EKTStoffe1b != null))
            {
                OrderList.Add(EKTStoffe1b);
            }
            if ((EKTGeraete1b != null))
            {
                OrderList.Add(EKTGeraete1b);
            }
            if ((EKTNU1b != null))
            {
                OrderList.Add(EKTNU1b);
            }
            if ((EKT1b != null))
            {
                OrderList.Add(EKT1b);
            }
            if ((BGKLohn1b != null))
            {
                OrderList.Add(BGKLohn1b);
            }
            if ((Gehaelter != null))
            {
                OrderList.Add(Gehaelter);
            }
            if ((RepGeraet != null))
            {
                OrderList.Add(RepGeraet);
            }
            if ((TransGeraet != null))
            {
                OrderList.Add(TransGeraet);
            }
            if ((SonderBau != null))
            {
                OrderList.Add(SonderBau);
            }
            if ((BGK != null))
            {
                OrderList.Add(BGK);
            }
            if ((AGK != null))
            {
                OrderList.Add(AGK);
            }
            if ((WuG != null))
            {
                OrderList.Add(WuG);
            }
            if ((AgbGesSumme != null))
            {
                OrderList.Add(AgbGesSumme);
            }
           return OrderList.Concat(AdditionalContent).OrderBy(element => element.Order).ToList();
        }
        
        public Angebot1b_Element(int GivenOrder)
        {
            Order = GivenOrder;
        }
        
        public override GAEB2000ObjectRaw GetRawObject()
        {
            return GetRawObject(null);
        }
        
        public override GAEB2000ObjectRaw GetRawObject(IGaeb2000OutputTransformer gaeb2000OutputTransformer)
        {
            GAEB2000ElementRaw ReturnObject = new GAEB2000ElementRaw();
            ReturnObject.Name = "Angebot1b";
            var FieldList = new List<GAEB2000ObjectRaw>();
            foreach (var CurrentElement in ContentsList())
            {
                if (CurrentElement is GAEB_Element_Root elementRoot)
                {
                    FieldList.Add(elementRoot.GetRawObject(gaeb2000OutputTransformer));
                }
                else
                {
                    var CurrentRootField = (GAEB_FieldStruct)CurrentElement;
                    GAEB2000FieldRaw rawField = new GAEB2000FieldRaw();
                    rawField.Name = CurrentRootField.GetName();
                    rawField.Content = CurrentRootField.ToString(gaeb2000OutputTransformer, this.GetName());
                    FieldList.Add(rawField);
                }
            }
            ReturnObject.Objects = FieldList;
            return ReturnObject;
        }
        
        public override void SetFromRawObject(GAEB2000ElementRaw GivenRawObject)
        {
            this._originalRawElement = GivenRawObject;
            if (EKTLohnAnt1b != null)
            {
                EKTLohnAnt1b = null;
            }
            if ((EKTLohn1b != null))
            {
                EKTLohn1b = null;
            }
            if ((EKTStoffe1b != null))
            {
                EKTStoffe1b = null;
            }
            if ((EKTGeraete1b != null))
            {
                EKTGeraete1b = null;
            }
            if ((EKTNU1b != null))
            {
                EKTNU1b = null;
            }
            if ((EKT1b != null))
            {
                EKT1b = null;
            }
            if ((BGKLohn1b != null))
            {
                BGKLohn1b = null;
            }
            if ((Gehaelter != null))
            {
                Gehaelter = null;
            }
            if ((RepGeraet != null))
            {
                RepGeraet = null;
            }
            if ((TransGeraet != null))
            {
                TransGeraet = null;
            }
            if ((SonderBau != null))
            {
                SonderBau = null;
            }
            if ((BGK != null))
            {
                BGK = null;
            }
            if ((AGK != null))
            {
                AGK = null;
            }
            if ((WuG != null))
            {
                WuG = null;
            }
            if ((AgbGesSumme != null))
            {
                AgbGesSumme = null;
            }
            int CurrentElementOrder = 0;
            foreach (var currentObject in GivenRawObject.Objects)
            {   
                if (((string.Equals("EKTLohnAnt1b", currentObject.Name, StringComparison.OrdinalIgnoreCase)) 
                            && (currentObject is GAEB2000FieldRaw)))
                {
                    if ((EKTLohnAnt1b == null))
                    {
                        EKTLohnAnt1b = new List<Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.EKTLohnAnt1b_Field>();
                    }
                    EKTLohnAnt1b.Add(new Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.EKTLohnAnt1b_Field(++CurrentElementOrder));
                    var CurrentField = (GAEB2000FieldRaw)currentObject;
                    this.EKTLohnAnt1b[this.EKTLohnAnt1b.Count - 1].SetFromString(CurrentField.Content);
                }
                else
                {   
                    if (((string.Equals("EKTLohn1b", currentObject.Name, StringComparison.OrdinalIgnoreCase)) 
                                && (currentObject is GAEB2000FieldRaw)))
                    {
                        EKTLohn1b = new Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.EKTLohn1b_Field(++CurrentElementOrder);
                        var CurrentField = (GAEB2000FieldRaw)currentObject;
                        this.EKTLohn1b.SetFromString(CurrentField.Content);
                    }
                    else
                    {   
                        if (((string.Equals("EKTStoffe1b", currentObject.Name, StringComparison.OrdinalIgnoreCase)) 
                                    && (currentObject is GAEB2000FieldRaw)))
                        {
                            EKTStoffe1b = new Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.EKTStoffe1b_Field(++CurrentElementOrder);
                            var CurrentField = (GAEB2000FieldRaw)currentObject;
                            this.EKTStoffe1b.SetFromString(CurrentField.Content);
                        }
                        else
                        {   
                            if (((string.Equals("EKTGeraete1b", currentObject.Name, StringComparison.OrdinalIgnoreCase)) 
                                        && (currentObject is GAEB2000FieldRaw)))
                            {
                                EKTGeraete1b = new Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.EKTGeraete1b_Field(++CurrentElementOrder);
                                var CurrentField = (GAEB2000FieldRaw)currentObject;
                                this.EKTGeraete1b.SetFromString(CurrentField.Content);
                            }
                            else
                            {   
                                if (((string.Equals("EKTNU1b", currentObject.Name, StringComparison.OrdinalIgnoreCase)) 
                                            && (currentObject is GAEB2000FieldRaw)))
                                {
                                    EKTNU1b = new Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.EKTNU1b_Field(++CurrentElementOrder);
                                    var CurrentField = (GAEB2000FieldRaw)currentObject;
                                    this.EKTNU1b.SetFromString(CurrentField.Content);
                                }
                                else
                                {   
                                    if (((string.Equals("EKT1b", currentObject.Name, StringComparison.OrdinalIgnoreCase)) 
                                                && (currentObject is GAEB2000FieldRaw)))
                                    {
                                        EKT1b = new Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.EKT1b_Field(++CurrentElementOrder);
                                        var CurrentField = (GAEB2000FieldRaw)currentObject;
                                        this.EKT1b.SetFromString(CurrentField.Content);
                                    }
                                    else
                                    {   
                                        if (((string.Equals("BGKLohn1b", currentObject.Name, StringComparison.OrdinalIgnoreCase)) 
                                                    && (currentObject is GAEB2000FieldRaw)))
                                        {
                                            BGKLohn1b = new Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.BGKLohn1b_Field(++CurrentElementOrder);
                                            var CurrentField = (GAEB2000FieldRaw)currentObject;
                                            this.BGKLohn1b.SetFromString(CurrentField.Content);
                                        }
                                        else
                                        {   
                                            if (((string.Equals("Gehaelter", currentObject.Name, StringComparison.OrdinalIgnoreCase)) 
                                                        && (currentObject is GAEB2000FieldRaw)))
                                            {
                                                Gehaelter = new Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.Gehaelter_Field(++CurrentElementOrder);
                                                var CurrentField = (GAEB2000FieldRaw)currentObject;
                                                this.Gehaelter.SetFromString(CurrentField.Content);
                                            }
                                            else
                                            {   
                                                if (((string.Equals("RepGeraet", currentObject.Name, StringComparison.OrdinalIgnoreCase)) 
                                                            && (currentObject is GAEB2000FieldRaw)))
                                                {
                                                    RepGeraet = new Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.RepGeraet_Field(++CurrentElementOrder);
                                                    var CurrentField = (GAEB2000FieldRaw)currentObject;
                                                    this.RepGeraet.SetFromString(CurrentField.Content);
                                                }
                                                else
                                                {   
                                                    if (((string.Equals("TransGeraet", currentObject.Name, StringComparison.OrdinalIgnoreCase)) 
                                                                && (currentObject is GAEB2000FieldRaw)))
                                                    {
                                                        TransGeraet = new Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.TransGeraet_Field(++CurrentElementOrder);
                                                        var CurrentField = (GAEB2000FieldRaw)currentObject;
                                                        this.TransGeraet.SetFromString(CurrentField.Content);
                                                    }
                                                    else
                                                    {   
                                                        if (((string.Equals("SonderBau", currentObject.Name, StringComparison.OrdinalIgnoreCase)) 
                                                                    && (currentObject is GAEB2000FieldRaw)))
                                                        {
                                                            SonderBau = new Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.SonderBau_Field(++CurrentElementOrder);
                                                            var CurrentField = (GAEB2000FieldRaw)currentObject;
                                                            this.SonderBau.SetFromString(CurrentField.Content);
                                                        }
                                                        else
                                                        {   
                                                            if (((string.Equals("BGK", currentObject.Name, StringComparison.OrdinalIgnoreCase)) 
                                                                        && (currentObject is GAEB2000FieldRaw)))
                                                            {
                                                                this.BGK = new Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.BGK_Field(++CurrentElementOrder);
                                                                var CurrentField = (GAEB2000FieldRaw)currentObject;
                                                                this.BGK.SetFromString(CurrentField.Content);
                                                            }
                                                            else
                                                            {   
                                                                if (((string.Equals("AGK", currentObject.Name, StringComparison.OrdinalIgnoreCase)) 
                                                                            && (currentObject is GAEB2000FieldRaw)))
                                                                {
                                                                    this.AGK = new Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.AGK_Field(++CurrentElementOrder);
                                                                    var CurrentField = (GAEB2000FieldRaw)currentObject;
                                                                    this.AGK.SetFromString(CurrentField.Content);
                                                                }
                                                                else
                                                                {   
                                                                    if (((string.Equals("WuG", currentObject.Name, StringComparison.OrdinalIgnoreCase)) 
                                                                                && (currentObject is GAEB2000FieldRaw)))
                                                                    {
                                                                        WuG = new Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.WuG_Field(++CurrentElementOrder);
                                                                        var CurrentField = (GAEB2000FieldRaw)currentObject;
                                                                        this.WuG.SetFromString(CurrentField.Content);
                                                                    }
                                                                    else
                                                                    {   
                                                                        if (((string.Equals("AgbGesSumme", currentObject.Name, StringComparison.OrdinalIgnoreCase)) 
                                                                                    && (currentObject is GAEB2000FieldRaw)))
                                                                        {
                                                                            AgbGesSumme = new Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1b.AgbGesSumme_Field(++CurrentElementOrder);
                                                                            var CurrentField = (GAEB2000FieldRaw)currentObject;
                                                                            this.AgbGesSumme.SetFromString(CurrentField.Content);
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
                        }
                    }
                }
            }
        }
    }
}
