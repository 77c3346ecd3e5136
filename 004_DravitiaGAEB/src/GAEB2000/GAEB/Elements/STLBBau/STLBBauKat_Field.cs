using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Dravitia.GAEB.ANTLR;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.STLBBau
{
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class STLBBauKat_Field : GAEB_Struct
    {
        public override string GetName()
        {
            return "STLBBauKat";
        }
        
        public KatName_Field KatName { get; set; }
        
        public VersMonat_Field VersMonat { get; set; }
        
        public VersJahr_Field VersJahr { get; set; }
        
        public LBer_Field LBer { get; set; }
        
        public Gruppe_Field Gruppe { get; set; }
        
        public KostGr_Field KostGr { get; set; }
        
        /// <summary>
        /// Validates all required fields
        /// </summary>
        /// <returns>True when all required fields are valid</returns>
        public override bool Valid()
        {
            return this._Valid();
        }
        
        private bool _Valid()
        {
            if (this.KatName == null) return false;
            if (!this.KatName.Valid()) return false;
            if (this.VersMonat != null && !this.VersMonat.Valid()) return false;
            if (this.VersJahr != null && !this.VersJahr.Valid()) return false;
            if (this.LBer != null && !this.LBer.Valid()) return false;
            if (this.Gruppe == null) return false;
            if (!this.Gruppe.Valid()) return false;
            if (this.KostGr != null && !this.KostGr.Valid()) return false;
            
            var PresentFields = new List<string>();
            if (this.KatName != null) PresentFields.Add("KatName");
            if (this.VersMonat != null) PresentFields.Add("VersMonat");
            if (this.VersJahr != null) PresentFields.Add("VersJahr");
            if (this.LBer != null) PresentFields.Add("LBer");
            if (this.Gruppe != null) PresentFields.Add("Gruppe");
            if (this.KostGr != null) PresentFields.Add("KostGr");
            
            if (!StructureOrderValidator.ValidateStructure(PresentFields.Aggregate("", (Current, CurrentField) => Current + CurrentField), "STLBBauKat"))
            {
                return false;
            }
            
            return true;
        }
        
        /// <summary>
        /// Writes the current class representation to a string.
        /// </summary>
        /// <returns>String representation of the current class</returns>
        public override string ToString()
        {
            return (this.KatName?.ToString().Replace("|", "\\|") ?? string.Empty)
                + "|" + (this.VersMonat?.ToString().Replace("|", "\\|") ?? string.Empty)
                + "|" + (this.VersJahr?.ToString().Replace("|", "\\|") ?? string.Empty)
                + "|" + (this.LBer?.ToString().Replace("|", "\\|") ?? string.Empty)
                + "|" + (this.Gruppe?.ToString().Replace("|", "\\|") ?? string.Empty)
                + "|" + (this.KostGr?.ToString().Replace("|", "\\|") ?? string.Empty);
        }
        
        /// <summary>
        /// Writes the current class representation to a string.
        /// </summary>
        /// <returns>String representation of the current class</returns>
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }
        
        public override void SetFromString(string ValueToSet)
        {
            var Parts = new List<string>();
            foreach (var Element in Regex.Split(ValueToSet, "\\|"))
            {
                if (Parts.Count > 0 && Parts[Parts.Count - 1].EndsWith("\\", StringComparison.Ordinal))
                {
                    Parts[Parts.Count - 1] = Parts[Parts.Count - 1] + "|" + Element;
                }
                else
                {
                    Parts.Add(Element);
                }
            }
            if (Parts.Count != 6)
            {
                return;
            }
            this.KatName = new KatName_Field(1);
            this.KatName.SetFromString(Parts[0]);
            this.VersMonat = new VersMonat_Field(2);
            this.VersMonat.SetFromString(Parts[1]);
            this.VersJahr = new VersJahr_Field(3);
            this.VersJahr.SetFromString(Parts[2]);
            this.LBer = new LBer_Field(4);
            this.LBer.SetFromString(Parts[3]);
            this.Gruppe = new Gruppe_Field(5);
            this.Gruppe.SetFromString(Parts[4]);
            this.KostGr = new KostGr_Field(6);
            this.KostGr.SetFromString(Parts[5]);
        }
        
        /// <summary>
        /// Creates a new instance
        /// </summary>
        /// <param name="GivenOrder">Value for the <see cref="GAEB_Base.Order"/> property</param>
        public STLBBauKat_Field(int GivenOrder)
        {
            this.Order = GivenOrder;
        }
    }
}
