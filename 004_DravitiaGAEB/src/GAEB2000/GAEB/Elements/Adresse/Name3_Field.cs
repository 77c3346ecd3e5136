using Dravitia.GAEB;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Adresse
{
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Name3_Field : GAEB_Field_alphanum
    {
        
        private string _Value;
        public override string GetName() => "Name3";
        
        public override string Value
        {
            get => _Value;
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
            if(ValueToSet == null)
            {
                return false;
            }
            
            // Max Length Check
            if(ValueToSet.Length > 40)
            {
                return false;
            }
            
            return true;
        }
        
        public override string ToString()
        {
            if(_Value != null)
            {
                return _Value;
            }
            
            return "";
        }
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }
        
        public override void SetFromString(string ValueToSet)
        {
            string ValueToUse = ValueToSet;
            if(ValueToSet.Length > 40)
            {
                ValueToUse = ValueToSet.Substring(0, 40);
            }
            if(_Valid(ValueToUse))
            {
                Value = ValueToUse;
                return;
            }
            
        }
        
        public Name3_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
