using System;
using System.Globalization;
using Dravitia.GAEB.GAEB2000;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KalPeriode
{
    /// <summary>
    /// Datum follows format: Typ DP  (GGGGMMTT), leer or  Datum >=1980 && Datum =< 2099Typ: 11byte
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class KPVon_Field : GAEB_Field_Datum
    {
        private DateTime _Value;
        public override string GetName()
        {
            return "KPVon";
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
        public override bool Valid() { return _Valid(); }
        private bool _Valid() { return _Value != DateTime.MinValue; }
        public override string ToString() { return _Value == DateTime.MinValue ? String.Empty : String.Format("{0:00}.{1:00}.{2:0000}", _Value.Day, _Value.Month, _Value.Year);}

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }
        public override void SetFromString(string ValueToSet)
        {
            DateTime Value;
            if (DateTime.TryParseExact(ValueToSet, "dd.MM.yyyy", CultureInfo.CreateSpecificCulture("de-DE"), DateTimeStyles.None, out Value))
            {
                this.Value = Value;
            }
        }
        public KPVon_Field(int GivenOrder) { Order = GivenOrder; }
    }
}
