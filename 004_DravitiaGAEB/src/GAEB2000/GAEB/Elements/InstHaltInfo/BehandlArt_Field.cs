using System;
using System.ComponentModel.DataAnnotations;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Dravitia.GAEB.ANTLR;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.InstHaltInfo
{
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class BehandlArt_Field : GAEB_Field_enum
    {
        // Fields
        private System.Nullable<EnumerationItems> _Value;
		        
        public override string GetName() { return "BehandlArt";}
		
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
            if (ValueToSet == "NA")
            {
                _Value = EnumerationItems._NA;
                return;
            }
            if (ValueToSet == "VS")
            {
                _Value = EnumerationItems._VS;
                return;
            }
            if (ValueToSet == "AM")
            {
                _Value = EnumerationItems._AM;
                return;
            }
            if (ValueToSet == "WA")
            {
                _Value = EnumerationItems._WA;
                return;
            }
            if (ValueToSet == "FR")
            {
                _Value = EnumerationItems._FR;
                return;
            }
        }
        
        // Enumerations		
        public enum EnumerationItems
        {	
            _NA, 
            _VS, 
            _AM, 
            _WA, 
            _FR
        };
        
        // Constructors
        public BehandlArt_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
