using System.CodeDom.Compiler;
using Dravitia.GAEB.GAEB2000;
using Dravitia.GAEB;
    namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Aufmass
  {
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Ansatz091_Field : GAEB_Field_Text
    {
        
        private string _Value;
         
        public override string GetName()
        {
            return "Ansatz091";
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
            return _Valid();
        }

        
        private bool _Valid()
        {
            return _Value != null;
        }
        
        public override string ToString()
        {
            if (Value != null)
                return Value;
            return "";
	    }
        
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
	    }
        
        public override void SetFromString(string valueToSet)
        {
            _Value = valueToSet;
	    }
        
        public Ansatz091_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
  } 
