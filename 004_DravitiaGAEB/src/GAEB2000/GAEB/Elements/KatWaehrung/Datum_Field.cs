using System;
using System.Globalization;
using Dravitia.GAEB.ANTLR;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KatWaehrung
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Datum_Field : GAEB_Field_Datum
    {
        private DateTime _Value;

        public override string GetName()
        {
            return "Datum";
        }

        public override DateTime Value
        {
            get { return _Value; }
            set
            {
                _Value = value.Date;
            }
        }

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
            if (_Value == DateTime.MinValue)
            {
                return string.Empty;
            }
            return string.Format("{0:00}.{1:00}.{2:0000}", _Value.Day, _Value.Month, _Value.Year);
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }

        public override void SetFromString(string ValueToSet)
        {
            DateTime parsedDate;
            if (DateTime.TryParseExact(ValueToSet, "dd.MM.yyyy", new CultureInfo("de-DE"), DateTimeStyles.None, out parsedDate))
            {
                Value = parsedDate;
            }
        }

        public Datum_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
