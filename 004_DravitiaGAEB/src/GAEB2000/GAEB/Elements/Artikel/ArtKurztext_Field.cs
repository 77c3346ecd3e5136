#pragma warning disable 1591

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Artikel
{
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class ArtKurztext_Field : GAEB_Field_Text
    {
        private string _Value;
        public override string GetName() 
        { 
            return "ArtKurztext"; 
        }

        public override string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;
            }
        }

        public override bool Valid()
        {
            return _Valid();
        }
        
        private bool _Valid()
        {
            return _Value != null;
        }
        
        public override string ToString()
        {
            if (Value == null)
            {
                return "";
            }
            return Value;
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }
        
        public override void SetFromString(string valueToSet)
        {            
            this._Value = valueToSet;
        }

        public ArtKurztext_Field(int GivenOrder)
        {
            this.Order = GivenOrder;
        }
    }
}
#pragma warning restore 1591
