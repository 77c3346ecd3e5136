using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Dravitia.GAEB.ANTLR;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Kalender
{
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class AusDatum_Field : GAEB_Field_Datum
    {
        // Fields
        private System.DateTime _Value;
		
		// Methods
        public override string GetName() { return "AusDatum";}
		
		// Properties
		public override System.DateTime Value
        {
            get { return _Value; }
            set { _Value = value.Date; }
        }
                
        public override bool Valid()
        {
            return _Valid();
        }
        
        private bool _Valid()
        {
            if (_Value == System.DateTime.MinValue) return false;       // is required
            return true;
        }
        
        public override string ToString() 
        {
            if (_Value == System.DateTime.MinValue) return string.Empty;
            return string.Format("{0:00}.{1:00}.{2:0000}", _Value.Day, _Value.Month, _Value.Year);
        }

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		public override void SetFromString(string ValueToSet)
        {
            DateTime temp;
            if(System.DateTime.TryParseExact(ValueToSet, "dd.MM.yyyy", new CultureInfo("de-DE"), DateTimeStyles.None, out temp))
            {
                Value = temp;
            }
        }
                        
        // Constructors
        public AusDatum_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
