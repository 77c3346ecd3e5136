namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.ReInfo
{
    /// <summary>
    /// Terminologie laut GAEB
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class AufmassInfo_Field : GAEB_Field_alphanum
    {
        private string _Value;
        
        public override string GetName()
        {
            return "AufmassInfo";
        }
        
        public override string Value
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
            return this._Valid(this._Value);
        }
        
        private bool _Valid(string ValueToSet)
        {
            if (ValueToSet == null) return false;
            if (ValueToSet.Length > 80) return false;
            
            return true;
        }
        
        public override string ToString()
        {
            if(this._Value != null)
            {
                return this._Value;
            }
            return "";
        }
        
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }  

        public override void SetFromString(string ValueToSet)
        {           
            var TransformedValue = ValueToSet;
            if (ValueToSet.Length > 80)
            {
                TransformedValue = ValueToSet.Substring(0,80);
            }
            if (this._Valid(TransformedValue))
            {
                this.Value = TransformedValue;
            }
        }
        
        /// <summary>
        /// Creates a new instance
        /// </summary>
        /// <param name="GivenOrder">Value for the <see cref="GAEB_Base.Order"/> property</param>
        public AufmassInfo_Field(int GivenOrder)
        {
            this.Order = GivenOrder;
        }
    }
}
