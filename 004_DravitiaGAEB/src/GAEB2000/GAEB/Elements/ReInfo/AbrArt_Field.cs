using System;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.ReInfo
{
    /// <summary>
    /// Kz. s. Abrechnungsart 1 = Einheitspreisabrechnung 2 = Pauschalpreisabrechnung
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class AbrArt_Field : GAEB_Field_enum
    {
        public enum EnumerationItems {
            /// <summary>
            /// Einheitspreisabrechnung
            /// </summary>
            _1, 
            /// <summary>
            /// Pauschalpreisabrechnung
            /// </summary>
            _2}
        private Nullable<EnumerationItems> _Value;
        
        public override string GetName()
        {
            return "AbrArt";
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
            if(ValueToSet == "1")
            {
                this._Value = EnumerationItems._1;
            }            
            else if(ValueToSet == "2")
            {
                this._Value = EnumerationItems._2;
            }            
        }
        
        /// <summary>
        /// Creates a new instance
        /// </summary>
        /// <param name="GivenOrder">Value for the <see cref="GAEB_Base.Order"/> property</param>
        public AbrArt_Field(int GivenOrder)
        {
            this.Order = GivenOrder;
        }
    }
}
