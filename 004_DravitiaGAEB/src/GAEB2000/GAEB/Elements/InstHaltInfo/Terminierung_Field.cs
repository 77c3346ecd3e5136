using System;
using System.ComponentModel.DataAnnotations;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Dravitia.GAEB.ANTLR;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.InstHaltInfo
{
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Terminierung_Field : GAEB_Field_enum
    {
        // Fields
        private System.Nullable<EnumerationItems> _Value;
		        
        public override string GetName() { return "Terminierung";}
		
		public System.Nullable<EnumerationItems> Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
                        
        public override bool Valid()
        {
            return _Valid();
        }

        private bool _Valid()
        {
            if (!_Value.HasValue) return false;
            return true;
        }
        
        public override string ToString() 
        {
            if (!Value.HasValue) return "";		// If optional and no value we should not kill the stream
            return Value.ToString().TrimStart('_');
        }

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		public override void SetFromString(string ValueToSet)
        {
            if (ValueToSet == "S")
            {
                _Value = EnumerationItems._S;
                return;
            }
            if (ValueToSet == "E")
            {
                _Value = EnumerationItems._E;
                return;
            }
            if (ValueToSet == "V")
            {
                _Value = EnumerationItems._V;
                return;
            }
        }
        
        // Enumerations		
        public enum EnumerationItems
        {	
            _S, 
            _E, 
            _V
        };
        
        // Constructors
        public Terminierung_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
