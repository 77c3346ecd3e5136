using Dravitia.GAEB.ANTLR;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KatZuord
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class ExtDatBeschr_Field : GAEB_Field_Text
    {
        private string _Value;

        public override string GetName()
        {
            return "ExtDatBeschr";
        }

        public override string Value
        {
            get { return _Value; }
            set
            {
                _Value = value;
            }
        }

        public override bool Valid()
        {
            return _Valid();
        }

        private bool _Valid()
        {
            if (_Value == null)
            {
                return false;
            }
            return true;
        }

        public override string ToString()
        {
            if (Value != null)
            {
                return Value;
            }
            return "";
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }

        public override void SetFromString(string valueToSet)
        {
            _Value = valueToSet;
        }

        public ExtDatBeschr_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
