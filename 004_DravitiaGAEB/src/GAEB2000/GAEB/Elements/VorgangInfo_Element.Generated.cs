namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
    using System.Linq;
    using Dravitia.GAEB.GAEB2000.GAEB.Elements.VorgangInfo;
    #pragma warning disable CS1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class VorgangInfo_Element : GAEB_Element_Root
    {
        public VorgangInfo_Element(int GivenOrder)
        {
            this.Order = GivenOrder;
        }

        private GAEB2000ElementRaw _originalRawElement;
        public override string GetName()
        {
            return "VorgangInfo";
        }

        public override GAEB2000ElementRaw RawElement
        {
            get { return _originalRawElement; }
        }

        public VParentIdent_Field VParentIdent { get; set; }

        public VorgIdent_Field VorgIdent { get; set; }

        public VTakt_Field VTakt { get; set; }

        public VTyp_Field VTyp { get; set; }

        public VBez_Field VBez { get; set; }

        public PSPIndex_Field PSPIndex { get; set; }

        public VLMName_Field VLMName { get; set; }

        public VLMenge_Field VLMenge { get; set; }

        public VLMDim_Field VLMDim { get; set; }

        public VLMAufwand_Field VLMAufwand { get; set; }

        public VErstelldat_Field VErstelldat { get; set; }

        public Versteller_Field Versteller { get; set; }

        public VStatus_Field VStatus { get; set; }

        public VStatusDat_Field VStatusDat { get; set; }

        public VStatusVon_Field VStatusVon { get; set; }

        public FertigProz_Field FertigProz { get; set; }

        public FertigLMenge_Field FertigLMenge { get; set; }

        public System.Collections.Generic.List<ZusText_Element> ZusText { get; set; }

        public override bool Valid()
        {
            if(VParentIdent != null && !VParentIdent.Valid())
            {
                return false;
            }

            if(VorgIdent != null && !VorgIdent.Valid())
            {
                return false;
            }

            if(VTakt != null && !VTakt.Valid())
            {
                return false;
            }

            if(VTyp != null && !VTyp.Valid())
            {
                return false;
            }

            if(VBez != null && !VBez.Valid())
            {
                return false;
            }

            if(PSPIndex != null && !PSPIndex.Valid())
            {
                return false;
            }

            if(VLMName != null && !VLMName.Valid())
            {
                return false;
            }

            if(VLMenge != null && !VLMenge.Valid())
            {
                return false;
            }

            if(VLMDim != null && !VLMDim.Valid())
            {
                return false;
            }

            if(VLMAufwand != null && !VLMAufwand.Valid())
            {
                return false;
            }

            if(VErstelldat != null && !VErstelldat.Valid())
            {
                return false;
            }

            if(Versteller != null && !Versteller.Valid())
            {
                return false;
            }

            if(VStatus != null && !VStatus.Valid())
            {
                return false;
            }

            if(VStatusDat != null && !VStatusDat.Valid())
            {
                return false;
            }

            if(VStatusVon != null && !VStatusVon.Valid())
            {
                return false;
            }

            if(FertigProz != null && !FertigProz.Valid())
            {
                return false;
            }

            if(FertigLMenge != null && !FertigLMenge.Valid())
            {
                return false;
            }

            if (ZusText != null)
            {
                if(this.ZusText.Any(CurrentElement => !CurrentElement.Valid()))
                {
                    return false;
                }
            }

            System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>> KeyList =
                new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>>();
            if(VParentIdent != null)
            {
                KeyList.Add(new System.Collections.Generic.KeyValuePair<int, string>(VParentIdent.Order, "VParentIdent"));
            }

            if(VorgIdent != null)
            {
                KeyList.Add(new System.Collections.Generic.KeyValuePair<int, string>(VorgIdent.Order, "VorgIdent"));
            }

            if(VTakt != null)
            {
                KeyList.Add(new System.Collections.Generic.KeyValuePair<int, string>(VTakt.Order, "VTakt"));
            }

            if(VTyp != null)
            {
                KeyList.Add(new System.Collections.Generic.KeyValuePair<int, string>(VTyp.Order, "VTyp"));
            }

            if(VBez != null)
            {
                KeyList.Add(new System.Collections.Generic.KeyValuePair<int, string>(VBez.Order, "VBez"));
            }

            if(PSPIndex != null)
            {
                KeyList.Add(new System.Collections.Generic.KeyValuePair<int, string>(PSPIndex.Order, "PSPIndex"));
            }

            if(VLMName != null)
            {
                KeyList.Add(new System.Collections.Generic.KeyValuePair<int, string>(VLMName.Order, "VLMName"));
            }

            if(VLMenge != null)
            {
                KeyList.Add(new System.Collections.Generic.KeyValuePair<int, string>(VLMenge.Order, "VLMenge"));
            }

            if(VLMDim != null)
            {
                KeyList.Add(new System.Collections.Generic.KeyValuePair<int, string>(VLMDim.Order, "VLMDim"));
            }

            if(VLMAufwand != null)
            {
                KeyList.Add(new System.Collections.Generic.KeyValuePair<int, string>(VLMAufwand.Order, "VLMAufwand"));
            }

            if(VErstelldat != null)
            {
                KeyList.Add(new System.Collections.Generic.KeyValuePair<int, string>(VErstelldat.Order, "VErstelldat"));
            }

            if(Versteller != null)
            {
                KeyList.Add(new System.Collections.Generic.KeyValuePair<int, string>(Versteller.Order, "Versteller"));
            }

            if(VStatus != null)
            {
                KeyList.Add(new System.Collections.Generic.KeyValuePair<int, string>(VStatus.Order, "VStatus"));
            }

            if(VStatusDat != null)
            {
                KeyList.Add(new System.Collections.Generic.KeyValuePair<int, string>(VStatusDat.Order, "VStatusDat"));
            }

            if(VStatusVon != null)
            {
                KeyList.Add(new System.Collections.Generic.KeyValuePair<int, string>(VStatusVon.Order, "VStatusVon"));
            }

            if(FertigProz != null)
            {
                KeyList.Add(new System.Collections.Generic.KeyValuePair<int, string>(FertigProz.Order, "FertigProz"));
            }

            if(FertigLMenge != null)
            {
                KeyList.Add(new System.Collections.Generic.KeyValuePair<int, string>(FertigLMenge.Order, "FertigLMenge"));
            }

            if (this.ZusText != null)
            {
                KeyList.AddRange(this.ZusText.Select(CurrentElementToCheck => new System.Collections.Generic.KeyValuePair<int, string>(CurrentElementToCheck.Order, "ZusText")));
            }

            KeyList.Sort((System.Collections.Generic.KeyValuePair<int, string> KeyA, System.Collections.Generic.KeyValuePair<int, string> KeyB) => KeyA.Key.CompareTo(KeyB.Key));

            if(!Dravitia.GAEB.ANTLR.ElementOrderValidator.ValidateElement(KeyList.Aggregate("", (string Current, System.Collections.Generic.KeyValuePair<int, string> KeyPair) => Current + KeyPair.Value), "VorgangInfo"))
            {
                return false;
            }

            return true;
        }

        public int HighestOrder()
        {
            if(!this.ContentsList().Any())
            {
                return 0;
            }

            return this.ContentsList().Max(CurrentElement => CurrentElement.Order);
        }

        public override System.Collections.Generic.List<GAEB_Root> ContentsList()
        {
            System.Collections.Generic.List<GAEB_Root> Elements = new System.Collections.Generic.List<GAEB_Root>();
            if(VParentIdent != null)
            {
                Elements.Add(VParentIdent);
            }

            if(VorgIdent != null)
            {
                Elements.Add(VorgIdent);
            }

            if(VTakt != null)
            {
                Elements.Add(VTakt);
            }

            if(VTyp != null)
            {
                Elements.Add(VTyp);
            }

            if(VBez != null)
            {
                Elements.Add(VBez);
            }

            if(PSPIndex != null)
            {
                Elements.Add(PSPIndex);
            }

            if(VLMName != null)
            {
                Elements.Add(VLMName);
            }

            if(VLMenge != null)
            {
                Elements.Add(VLMenge);
            }

            if(VLMDim != null)
            {
                Elements.Add(VLMDim);
            }

            if(VLMAufwand != null)
            {
                Elements.Add(VLMAufwand);
            }

            if(VErstelldat != null)
            {
                Elements.Add(VErstelldat);
            }

            if(Versteller != null)
            {
                Elements.Add(Versteller);
            }

            if(VStatus != null)
            {
                Elements.Add(VStatus);
            }

            if(VStatusDat != null)
            {
                Elements.Add(VStatusDat);
            }

            if(VStatusVon != null)
            {
                Elements.Add(VStatusVon);
            }

            if(FertigProz != null)
            {
                Elements.Add(FertigProz);
            }

            if(FertigLMenge != null)
            {
                Elements.Add(FertigLMenge);
            }

            if (ZusText != null)
            {
                Elements.AddRange(this.ZusText);
            }

            return System.Linq.Enumerable.ToList(Elements.Concat(this.AdditionalContent).OrderBy(element => element.Order));
        }

        public override GAEB2000ObjectRaw GetRawObject()
        {
            return this.GetRawObject(null);
        }

        public override GAEB2000ObjectRaw GetRawObject(IGaeb2000OutputTransformer gaeb2000OutputTransformer)
        {
            GAEB2000ElementRaw Object = new GAEB2000ElementRaw();
            Object.Name = "VorgangInfo";
            System.Collections.Generic.List<GAEB2000ObjectRaw> Objects = new System.Collections.Generic.List<GAEB2000ObjectRaw>();
            foreach (GAEB_Root CurrentObject in ContentsList())
            {
                if(CurrentObject is GAEB_Element_Root Element)
                {
                    Objects.Add(Element.GetRawObject(gaeb2000OutputTransformer));
                }
                else
                {
                    GAEB_FieldStruct CurrentField = (GAEB_FieldStruct)CurrentObject;
                    GAEB2000FieldRaw CurrentNewField = new GAEB2000FieldRaw();
                    CurrentNewField.Name = CurrentField.GetName();
                    CurrentNewField.Content = CurrentField.ToString(gaeb2000OutputTransformer, GetName());
                    Objects.Add(CurrentNewField);
                }
            }

            Object.Objects = Objects;
            return Object;
        }

        public override void SetFromRawObject(GAEB2000ElementRaw GivenRawObject)
        {
            _originalRawElement = GivenRawObject;
            if(VParentIdent != null)
            {
                VParentIdent = null;
            }

            if(VorgIdent != null)
            {
                VorgIdent = null;
            }

            if(VTakt != null)
            {
                VTakt = null;
            }

            if(VTyp != null)
            {
                VTyp = null;
            }

            if(VBez != null)
            {
                VBez = null;
            }

            if(PSPIndex != null)
            {
                PSPIndex = null;
            }

            if(VLMName != null)
            {
                VLMName = null;
            }

            if(VLMenge != null)
            {
                VLMenge = null;
            }

            if(VLMDim != null)
            {
                VLMDim = null;
            }

            if(VLMAufwand != null)
            {
                VLMAufwand = null;
            }

            if(VErstelldat != null)
            {
                VErstelldat = null;
            }

            if(Versteller != null)
            {
                Versteller = null;
            }

            if(VStatus != null)
            {
                VStatus = null;
            }

            if(VStatusDat != null)
            {
                VStatusDat = null;
            }

            if(VStatusVon != null)
            {
                VStatusVon = null;
            }

            if(FertigProz != null)
            {
                FertigProz = null;
            }

            if(FertigLMenge != null)
            {
                FertigLMenge = null;
            }

            if (ZusText != null)
            {
                this.ZusText = null;
            }

            int CurrentOrder = 0;
            foreach (GAEB2000ObjectRaw CurrentRawObject in GivenRawObject.Objects)
            {
                if (CurrentRawObject.Name.Equals("VParentIdent", System.StringComparison.OrdinalIgnoreCase) && CurrentRawObject is GAEB2000FieldRaw)
                {
                    this.VParentIdent = new VParentIdent_Field(++CurrentOrder);
                    GAEB2000FieldRaw Obj = ((GAEB2000FieldRaw)CurrentRawObject);
                    this.VParentIdent.SetFromString(Obj.Content);
                }
                else if (CurrentRawObject.Name.Equals("VorgIdent", System.StringComparison.OrdinalIgnoreCase) && CurrentRawObject is GAEB2000FieldRaw)
                {
                    this.VorgIdent = new VorgIdent_Field(++CurrentOrder);
                    GAEB2000FieldRaw Obj = ((GAEB2000FieldRaw)CurrentRawObject);
                    this.VorgIdent.SetFromString(Obj.Content);
                }
                else if (CurrentRawObject.Name.Equals("VTakt", System.StringComparison.OrdinalIgnoreCase) && CurrentRawObject is GAEB2000FieldRaw)
                {
                    this.VTakt = new VTakt_Field(++CurrentOrder);
                    GAEB2000FieldRaw Obj = ((GAEB2000FieldRaw)CurrentRawObject);
                    this.VTakt.SetFromString(Obj.Content);
                }
                else if (CurrentRawObject.Name.Equals("VTyp", System.StringComparison.OrdinalIgnoreCase) && CurrentRawObject is GAEB2000FieldRaw)
                {
                    this.VTyp = new VTyp_Field(++CurrentOrder);
                    GAEB2000FieldRaw Obj = ((GAEB2000FieldRaw)CurrentRawObject);
                    this.VTyp.SetFromString(Obj.Content);
                }
                else if (CurrentRawObject.Name.Equals("VBez", System.StringComparison.OrdinalIgnoreCase) && CurrentRawObject is GAEB2000FieldRaw)
                {
                    this.VBez = new VBez_Field(++CurrentOrder);
                    GAEB2000FieldRaw Obj = ((GAEB2000FieldRaw)CurrentRawObject);
                    this.VBez.SetFromString(Obj.Content);
                }
                else if (CurrentRawObject.Name.Equals("PSPIndex", System.StringComparison.OrdinalIgnoreCase) && CurrentRawObject is GAEB2000FieldRaw)
                {
                    this.PSPIndex = new PSPIndex_Field(++CurrentOrder);
                    GAEB2000FieldRaw Obj = ((GAEB2000FieldRaw)CurrentRawObject);
                    this.PSPIndex.SetFromString(Obj.Content);
                }
                else if (CurrentRawObject.Name.Equals("VLMName", System.StringComparison.OrdinalIgnoreCase) && CurrentRawObject is GAEB2000FieldRaw)
                {
                    this.VLMName = new VLMName_Field(++CurrentOrder);
                    GAEB2000FieldRaw Obj = ((GAEB2000FieldRaw)CurrentRawObject);
                    this.VLMName.SetFromString(Obj.Content);
                }
                else if (CurrentRawObject.Name.Equals("VLMenge", System.StringComparison.OrdinalIgnoreCase) && CurrentRawObject is GAEB2000FieldRaw)
                {
                    this.VLMenge = new VLMenge_Field(++CurrentOrder);
                    GAEB2000FieldRaw Obj = ((GAEB2000FieldRaw)CurrentRawObject);
                    this.VLMenge.SetFromString(Obj.Content);
                }
                else if (CurrentRawObject.Name.Equals("VLMDim", System.StringComparison.OrdinalIgnoreCase) && CurrentRawObject is GAEB2000FieldRaw)
                {
                    this.VLMDim = new VLMDim_Field(++CurrentOrder);
                    GAEB2000FieldRaw Obj = ((GAEB2000FieldRaw)CurrentRawObject);
                    this.VLMDim.SetFromString(Obj.Content);
                }
                else if (CurrentRawObject.Name.Equals("VLMAufwand", System.StringComparison.OrdinalIgnoreCase) && CurrentRawObject is GAEB2000FieldRaw)
                {
                    this.VLMAufwand = new VLMAufwand_Field(++CurrentOrder);
                    GAEB2000FieldRaw Obj = ((GAEB2000FieldRaw)CurrentRawObject);
                    this.VLMAufwand.SetFromString(Obj.Content);
                }
                else if (CurrentRawObject.Name.Equals("VErstelldat", System.StringComparison.OrdinalIgnoreCase) && CurrentRawObject is GAEB2000FieldRaw)
                {
                    this.VErstelldat = new VErstelldat_Field(++CurrentOrder);
                    GAEB2000FieldRaw Obj = ((GAEB2000FieldRaw)CurrentRawObject);
                    this.VErstelldat.SetFromString(Obj.Content);
                }
                else if (CurrentRawObject.Name.Equals("Versteller", System.StringComparison.OrdinalIgnoreCase) && CurrentRawObject is GAEB2000FieldRaw)
                {
                    this.Versteller = new Versteller_Field(++CurrentOrder);
                    GAEB2000FieldRaw Obj = ((GAEB2000FieldRaw)CurrentRawObject);
                    this.Versteller.SetFromString(Obj.Content);
                }
                else if (CurrentRawObject.Name.Equals("VStatus", System.StringComparison.OrdinalIgnoreCase) && CurrentRawObject is GAEB2000FieldRaw)
                {
                    this.VStatus = new VStatus_Field(++CurrentOrder);
                    GAEB2000FieldRaw Obj = ((GAEB2000FieldRaw)CurrentRawObject);
                    this.VStatus.SetFromString(Obj.Content);
                }
                else if (CurrentRawObject.Name.Equals("VStatusDat", System.StringComparison.OrdinalIgnoreCase) && CurrentRawObject is GAEB2000FieldRaw)
                {
                    this.VStatusDat = new VStatusDat_Field(++CurrentOrder);
                    GAEB2000FieldRaw Obj = ((GAEB2000FieldRaw)CurrentRawObject);
                    this.VStatusDat.SetFromString(Obj.Content);
                }
                else if (CurrentRawObject.Name.Equals("VStatusVon", System.StringComparison.OrdinalIgnoreCase) && CurrentRawObject is GAEB2000FieldRaw)
                {
                    this.VStatusVon = new VStatusVon_Field(++CurrentOrder);
                    GAEB2000FieldRaw Obj = ((GAEB2000FieldRaw)CurrentRawObject);
                    this.VStatusVon.SetFromString(Obj.Content);
                }
                else if (CurrentRawObject.Name.Equals("FertigProz", System.StringComparison.OrdinalIgnoreCase) && CurrentRawObject is GAEB2000FieldRaw)
                {
                    this.FertigProz = new FertigProz_Field(++CurrentOrder);
                    GAEB2000FieldRaw Obj = ((GAEB2000FieldRaw)CurrentRawObject);
                    this.FertigProz.SetFromString(Obj.Content);
                }
                else if (CurrentRawObject.Name.Equals("FertigLMenge", System.StringComparison.OrdinalIgnoreCase) && CurrentRawObject is GAEB2000FieldRaw)
                {
                    this.FertigLMenge = new FertigLMenge_Field(++CurrentOrder);
                    GAEB2000FieldRaw Obj = ((GAEB2000FieldRaw)CurrentRawObject);
                    this.FertigLMenge.SetFromString(Obj.Content);
                }
                else if (CurrentRawObject.Name.Equals("ZusText", System.StringComparison.OrdinalIgnoreCase) && CurrentRawObject is GAEB2000ElementRaw)
                {
                    if (this.ZusText == null)
                    {
                        this.ZusText = new System.Collections.Generic.List<ZusText_Element>();
                    }

                    this.ZusText.Add(new ZusText_Element(++CurrentOrder));
                    this.ZusText[this.ZusText.Count - 1].SetFromRawObject((GAEB2000ElementRaw)CurrentRawObject);
                }
            }
        }
    }


#pragma warning restore CS1591
}
