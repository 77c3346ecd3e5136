using System;
using System.ComponentModel.DataAnnotations;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Dravitia.GAEB.ANTLR;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.GAEBInfo
{
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Zeichensatz_Field : GAEB_Field_enum
    {
        // Fields
        private System.Nullable<EnumerationItems> _Value;
		        
        public override string GetName() { return "Zeichensatz";}
		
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
            if (ValueToSet == "ANSI")
            {
                _Value = EnumerationItems._ANSI;
                return;
            }
            if (ValueToSet == "OEM")
            {
                _Value = EnumerationItems._OEM;
                return;
            }
            if (ValueToSet == "UNICODE")
            {
                _Value = EnumerationItems._UNICODE;
                return;
            }
        }
        
        // Enumerations		
        public enum EnumerationItems
        {	
            _ANSI, 
            _OEM, 
            _UNICODE
        };
        
        // Constructors
        public Zeichensatz_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
