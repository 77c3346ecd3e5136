using System;
using System.ComponentModel.DataAnnotations;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Dravitia.GAEB.ANTLR;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.InstHaltInfo
{
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class AuftrRecht_Field : GAEB_Field_enum
    {
        // Fields
        private System.Nullable<EnumerationItems> _Value;
		        
        public override string GetName() { return "AuftrRecht";}
		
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
            if (ValueToSet == "1")
            {
                _Value = EnumerationItems._1;
                return;
            }
            if (ValueToSet == "2")
            {
                _Value = EnumerationItems._2;
                return;
            }
            if (ValueToSet == "3")
            {
                _Value = EnumerationItems._3;
                return;
            }
        }
        
        // Enumerations		
        public enum EnumerationItems
        {	
            _1, 
            _2, 
            _3
        };
        
        // Constructors
        public AuftrRecht_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
