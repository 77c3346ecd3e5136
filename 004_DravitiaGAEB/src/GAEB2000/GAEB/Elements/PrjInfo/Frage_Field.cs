using Dravitia.GAEB.GAEB2000;
using Dravitia.Calculator;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.PrjInfo
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Frage_Field : GAEB_Field_alphanum
    {
        private string _Value { get; set; }

        public override string GetName()
        {
            return "Frage";
        }

        public override string Value
        {
            get
            {
                return _Value;
            }

            set
            {
                _Value = value;
            }
        }

        //STR80_L1 ist [^#]{0,80}
        public override bool Valid()
        {
            return _Valid(_Value);
        }

        private bool _Valid(string ValueToSet)
        {
            if (ValueToSet == null)
            {
                return false;
            }
            if (ValueToSet.Length > 80)
            {
                return false;
            }
            return true;
        }

        public override string ToString()
        {
            if (_Value != null)
            {
                return _Value;
            }
            return "";
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }

        public override void SetFromString(string ValueToSet)
        {
            string valueToSetCopy = ValueToSet;
            if (ValueToSet.Length > 80)
            {
                valueToSetCopy = ValueToSet.Substring(0, 80);
            }
            if (_Valid(valueToSetCopy))
            {
                Value = valueToSetCopy;
            }
        }
        public Frage_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
