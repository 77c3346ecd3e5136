using System;
using System.CodeDom.Compiler;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.LVInfo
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
            get
            {
                return _Value;
            }
            set
            {
                _Value = value.Date;
            }
        }
        public override bool Valid()
        {
            return this._Valid();
        }
        private bool _Valid()
        {
            return (_Value != DateTime.MinValue);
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
            var dateFormatProvider = new CultureInfo("de-DE");
            DateTime inputDate;
			if (DateTime.TryParseExact(ValueToSet, "dd.MM.yyyy", dateFormatProvider, DateTimeStyles.None, out inputDate))
			{
				Value = inputDate;
			}
        }
        public Datum_Field(int GivenOrder)
        {
            this.Order = GivenOrder;
        }
    }
}
