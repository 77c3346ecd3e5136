using System;
using System.Globalization;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KEInfo
{
    // GAEB-Element "Datum" in "KEInfo"
    // Automatisch generierter Code
    // Nicht bearbeiten
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Datum_Field : GAEB_Field_Datum
    {
        public override string GetName()
        {
            return "Datum";
        }

        // Attribute

        public override System.DateTime Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value.Date;
            }
        }
        private System.DateTime _Value;

        public override bool Valid()
        {
            return _Valid();
        }

        private bool _Valid()
        {
            return _Value != DateTime.MinValue;
        }

        public override string ToString()
        {
            if (_Value != DateTime.MinValue)
            {
                return string.Format("{0:00}.{1:00}.{2:0000}", _Value.Day, _Value.Month, _Value.Year);
            }
            return string.Empty;
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }

        public override void SetFromString(string ValueToSet)
        {
            DateTime typedValue;
            if (DateTime.TryParseExact(ValueToSet, 
                "dd.MM.yyyy", 
                new CultureInfo("de-DE"), 
                DateTimeStyles.None, 
                out typedValue))
            {
                Value = typedValue;
            }
        }

        public Datum_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
