using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Dravitia.GAEB.ANTLR;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.GAEBInfo
{
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Uhrzeit_Field : GAEB_Field_Uhrzeit
    {
        // Fields
        private System.TimeSpan _Value;
		
		// Methods
        public override string GetName() { return "Uhrzeit";}
		
		// Properties
		public override System.TimeSpan Value
        {
            get { return _Value; }
            set { _Value = new System.TimeSpan(value.Hours, value.Minutes, 0); }
        }
                
        public override bool Valid()
        {
            return _Valid();
        }
        
        private bool _Valid()
        {
            return true;
        }
        
        public override string ToString() 
        {
            return string.Format("{0:00}:{1:00}", _Value.Hours, _Value.Minutes);
        }

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		public override void SetFromString(string ValueToSet)
        {
            TimeSpan temp;
            if(System.TimeSpan.TryParseExact(ValueToSet, "c", CultureInfo.InvariantCulture, out temp))
            {
                Value = temp;
            }
        }
                        
        // Constructors
        public Uhrzeit_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
