using System.ComponentModel.DataAnnotations;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Dravitia.GAEB.ANTLR;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Kalender
{
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class AusName_Field : GAEB_Field_alphanum
    {
        // Fields
        private string _Value;
		
		// Methods
        public override string GetName() { return "AusName";}
		
		// Properties
		public override string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
                
        public override bool Valid()
        {
            return _Valid(_Value);
        }
        
        private bool _Valid(string ValueToSet)
        {
            if (ValueToSet == null) return false;		// is required
            if (ValueToSet.Length > 40) return false;
            return true;
        }
        
        public override string ToString() 
        {
            if (_Value != null) return _Value;
            return "";				// If optional and no value we should not kill the stream
        }

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		public override void SetFromString(string ValueToSet)
        {
            string temp = ValueToSet;
			if (ValueToSet.Length > 40) temp = ValueToSet.Substring(0, 40);
            if (_Valid(temp))
            {
                Value = temp;
            }
        }
        
        // Constructors
        public AusName_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
