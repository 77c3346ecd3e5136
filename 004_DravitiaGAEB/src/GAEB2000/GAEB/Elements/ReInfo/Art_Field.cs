using System;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.ReInfo
{
    /// <summary>
    /// Art der Leistung/Position (X81 zum Sammeln aller Nachweise in einem bestimmten Leistungsbereich), zweistellig
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Art_Field : GAEB_Field_enum
    {
        public enum EnumerationItems {
            /// <summary>
            /// Gruppennachweis
            /// </summary>
            _GR, 
            /// <summary>
            /// Selbstkostennachweis
            /// </summary>
            _SE, 
            /// <summary>
            /// Geräte-/Maschinennachweis nach Zemi
            /// </summary>
            _GE, 
            /// <summary>
            /// Verwiegungsnachweis
            /// </summary>
            _VS, 
            /// <summary>
            /// Sonderleistungen
            /// </summary>
            _SL, 
            /// <summary>
            /// Gerätegruppennachweis
            /// </summary>
            _GG, 
            /// <summary>
            /// Beweiswerte
            /// </summary>
            _BW, 
            /// <summary>
            /// Betrieb
            /// </summary>
            _BT, 
            /// <summary>
            /// Sonstiges
            /// </summary>
            _SO, 
            /// <summary>
            /// Ursprünglicher Kostenstand
            /// </summary>
            _US, 
            /// <summary>
            /// Kostensteuerung
            /// </summary>
            _SK, 
            /// <summary>
            /// Beauftragte Ergänzungsangebotsleistungen bestimmter Position im Abrechnungszeitraum
            /// </summary>
            _BZ, 
            /// <summary>
            /// Beauftragte Nachtragsangebotsleistungen bestimmter Position im Abrechnungszeitraum
            /// </summary>
            _SU}
        private Nullable<EnumerationItems> _Value;
        
        public override string GetName()
        {
            return "Art";
        }
        
        public Nullable<EnumerationItems> Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                this._Value = value;
            }
        }
        
        public override bool Valid()
        {
            return this._Valid();
        }
        
        private bool _Valid()
        {
            if(!this._Value.HasValue)
            {
                return false;
            }
                        
            return true;
        }
        
        public override string ToString()
        {
            if(!this.Value.HasValue)
            {
                return "";
            }
            else
            {
                return this.Value.ToString().TrimStart(new [] {'_'});
            }
        }
        
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }
        
        public override void SetFromString(string ValueToSet)
        {   
            if(ValueToSet == "GR")
            {
                this._Value = EnumerationItems._GR;
            }            
            else if(ValueToSet == "SE")
            {
                this._Value = EnumerationItems._SE;
            }            
            else if(ValueToSet == "GE")
            {
                this._Value = EnumerationItems._GE;
            }            
            else if(ValueToSet == "VS")
            {
                this._Value = EnumerationItems._VS;
            }            
            else if(ValueToSet == "SL")
            {
                this._Value = EnumerationItems._SL;
            }            
            else if(ValueToSet == "GG")
            {
                this._Value = EnumerationItems._GG;
            }            
            else if(ValueToSet == "BW")
            {
                this._Value = EnumerationItems._BW;
            }            
            else if(ValueToSet == "BT")
            {
                this._Value = EnumerationItems._BT;
            }            
            else if(ValueToSet == "SO")
            {
                this._Value = EnumerationItems._SO;
            }            
            else if(ValueToSet == "US")
            {
                this._Value = EnumerationItems._US;
            }            
            else if(ValueToSet == "SK")
            {
                this._Value = EnumerationItems._SK;
            }            
            else if(ValueToSet == "BZ")
            {
                this._Value = EnumerationItems._BZ;
            }            
            else if(ValueToSet == "SU")
            {
                this._Value = EnumerationItems._SU;
            }            
        }
        
        /// <summary>
        /// Creates a new instance
        /// </summary>
        /// <param name="GivenOrder">Value for the <see cref="GAEB_Base.Order"/> property</param>
        public Art_Field(int GivenOrder)
        {
            this.Order = GivenOrder;
        }
    }
}
