#pragma warning disable 1591

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Artikel
{
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class ArtNr_Field : GAEB_Field_alphanum
    {
        private string _Value;
        public override string GetName() 
        { 
            return "ArtNr"; 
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
            return _Valid(_Value);
        }
        
        private bool _Valid(string ValueToSet)
        {
            if (ValueToSet == null)
            {
                return false;
            }
            if (ValueToSet.Length > 15)
            {
                return false;
            }            
            return true;
        }
        
        public override string ToString()
        {
            if (_Value == null)
            {
                return "";
            }
            return _Value;
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }
        
        public override void SetFromString(string ValueToSet)
        {            
            string ValueToSetString = ValueToSet;            
            if (ValueToSet.Length > 15)
            {
                ValueToSetString = ValueToSet.Substring(0, 15);
            }
            if (_Valid(ValueToSetString))
            {
                this.Value = ValueToSetString;
            }
        }

        public ArtNr_Field(int GivenOrder)
        {
            this.Order = GivenOrder;
        }
    }
}
#pragma warning restore 1591
