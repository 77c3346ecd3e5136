using Dravitia.GAEB.GAEB2000;
using Dravitia.Calculator;
using System;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.RahmVertrInfo
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class RahmVertrDat_Field : GAEB_Field_Datum
    {
        private DateTime _Value { get; set; }

        public override string GetName()
        {
            return "RahmVertrDat";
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
            DateTime dateTime;
            if (DateTime.TryParseExact(ValueToSet, "dd.MM.yyyy", new System.Globalization.CultureInfo("de-DE"), System.Globalization.DateTimeStyles.None, out dateTime))
            {
                Value = dateTime;
            }
        }
        public RahmVertrDat_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
