using System;
using System.CodeDom.Compiler;
using System.CodeDom;
using System.Xml.Serialization;
using Dravitia.GAEB.GAEB2000.GAEB;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.GAEB.ANTLR;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KatLkt
{
    [GeneratedCodeAttribute("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Datum_Field: GAEB_Field_Datum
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
                //Ist immer nur ein Datum, keine Uhrzeit
                _Value = value.Date;
            }
        }

        public override bool Valid()
        {
            return _Valid();
        }

        private bool _Valid()
        {
            if (_Value == DateTime.MinValue)
            {
                return false;
            }

            return true;
        }

        public override string ToString()
        {
            if (_Value == DateTime.MinValue)
            {
                return string.Empty;
            }
            //Always "dd.MM.yyyy"
            return string.Format("{0:00}.{1:00}.{2:0000}", _Value.Day, _Value.Month, _Value.Year);
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            
            return ToString();
        }

        public override void SetFromString(string ValueToSet)
        {
            DateTime readDateTime;

            if (DateTime.TryParseExact(ValueToSet, "dd.MM.yyyy", new System.Globalization.CultureInfo("de-DE"), System.Globalization.DateTimeStyles.None, out readDateTime))
            {
                Value = readDateTime;
            }
        }

        public Datum_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
