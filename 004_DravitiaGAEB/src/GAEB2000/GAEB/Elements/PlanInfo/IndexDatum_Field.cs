using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using System.CodeDom.Compiler;
namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.PlanInfo
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class IndexDatum_Field : GAEB_Field_Datum
    {
        private System.DateTime _Value;

        public override string GetName()
        {
            return "IndexDatum";
        }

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

        public override bool Valid()
        {
            return _Valid();
        }

        private bool _Valid()
        {
            if (_Value == System.DateTime.MinValue)
            {
                return false;
            }
            
            return true;

        }

        public override string ToString()
        {
            if(_Value == System.DateTime.MinValue)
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
            if (System.DateTime.TryParseExact(ValueToSet, "dd.MM.yyyy", new System.Globalization.CultureInfo("de-DE"), System.Globalization.DateTimeStyles.None, out System.DateTime ParsedTime))
            {
                Value = ParsedTime;
            }            
        }
        
        public IndexDatum_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
