using System.CodeDom.Compiler;
using Dravitia.GAEB.GAEB2000;
using Dravitia.GAEB;
    namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Bedarfstraeger
  {
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class BedarfTrName_Field : GAEB_Field_alphanum
    {
        
        private string _Value;
        
         
        public override string GetName()
        {
            return "BedarfTrName";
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
            return _Valid(_Value);
        }

        
        private bool _Valid(string ValueToSet)
        {
            if (ValueToSet == null)
                return false;
            if (ValueToSet.Length > 60)
                return false;
            return true;
        }
        
        public override string ToString()
        {
            if (_Value != null)
                return _Value;
            return "";
	    }
        
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
	    }
        
        public override void SetFromString(string ValueToSet)
        {
	        string incomingValue = ValueToSet;
	        if (ValueToSet.Length > 60)
		        incomingValue = ValueToSet.Substring(0, 60);
	        if (!_Valid(incomingValue))
		        return;
	        Value = incomingValue;
	    }
        
        public BedarfTrName_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
  } 
