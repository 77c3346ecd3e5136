using Dravitia.GAEB.GAEB2000;
using Dravitia.Calculator;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.PrjInfo
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Bez_Field : GAEB_Field_alphanum
    {
        private string _Value { get; set; }

        public override string GetName()
        {
            return "Bez";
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

        //STR60 ist [^#]{0,60}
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
            if (ValueToSet.Length > 60)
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
            if (ValueToSet.Length > 60)
            {
                valueToSetCopy = ValueToSet.Substring(0, 60);
            }
            if (_Valid(valueToSetCopy))
            {
                Value = valueToSetCopy;
            }
        }
        public Bez_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
