namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.STLBBau
{
    /// <summary>
    /// Veröffentlichungsjahr des Gesamt-Sonderstlb. 2-stellig ‑ JJ
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class VersJahr_Field : GAEB_Field_num
    {
        private decimal? _Value;
        
        public override string GetName()
        {
            return "VersJahr";
        }
        
        public override decimal? Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                if(this._Valid(value))
                {
                    this._Value = value;
                }
            }
        }
        
        public override bool Valid()
        {
            return this._Valid(this._Value);
        }
        
        private bool _Valid(decimal? valueToSet)
        {
            if (!valueToSet.HasValue) return false;
            if (this.ToFormatString(valueToSet).Length > 4) return false;
            
            return true;
        }
        
        public override string ToString()
        {
            return this.ToString(null, null);
        }
        
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            if(_Value.HasValue)
            {
                return ToFormatString(_Value, gaeb2000OutputTransformer, parentName);
            }
            return string.Empty;
        }                
        
        public override void SetFromString(string valueToSet)
        {
            decimal Number;
            if(Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out Number))
            {
                this._Value = Number;
            }
        }
        
        private string ToFormatString(decimal? numValue)
        {
            return this.ToFormatString(numValue, null, null);
        }
        
        private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            var ValueAfterTransformation = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, this.GetName(), parentName);
            if(ValueAfterTransformation != null)
            {
                return ValueAfterTransformation;
            }
            return string.Format("{0:0}", numValue);
        }
        
        /// <summary>
        /// Creates a new instance
        /// </summary>
        /// <param name="givenOrder">Value for the <see cref="GAEB_Base.Order"/> property</param>
        public VersJahr_Field(int givenOrder)
        {
            this.Order = givenOrder;
        }
    }
}
