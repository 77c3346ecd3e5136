using System;
using System.ComponentModel.DataAnnotations;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Dravitia.GAEB.ANTLR;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.InstHaltInfo
{
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class InstHaltArt_Field : GAEB_Field_enum
    {
        // Fields
        private System.Nullable<EnumerationItems> _Value;
		        
        public override string GetName() { return "InstHaltArt";}
		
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
            if (ValueToSet == "IH")
            {
                _Value = EnumerationItems._IH;
                return;
            }
            if (ValueToSet == "IS")
            {
                _Value = EnumerationItems._IS;
                return;
            }
            if (ValueToSet == "MO")
            {
                _Value = EnumerationItems._MO;
                return;
            }
            if (ValueToSet == "GW")
            {
                _Value = EnumerationItems._GW;
                return;
            }
            if (ValueToSet == "ST")
            {
                _Value = EnumerationItems._ST;
                return;
            }
        }
        
        // Enumerations		
        public enum EnumerationItems
        {	
            _IH, 
            _IS, 
            _MO, 
            _GW, 
            _ST
        };
        
        // Constructors
        public InstHaltArt_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
