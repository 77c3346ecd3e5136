using Dravitia.GAEB.ANTLR;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KatWaehrung
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Name_Field : GAEB_Field_alphanum
    {
        private string _Value;

        public override string GetName()
        {
            return "Name";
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
            return _Valid(_Value);
        }

        private bool _Valid(string ValueToSet)
        {
            if (ValueToSet == null)
            {
                return false;
            }
            if (ValueToSet.Length > 8)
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
            string cutValue = ValueToSet;
            if (ValueToSet.Length > 8)
            {
                cutValue = ValueToSet.Substring(0, 8);
            }

            if (_Valid(cutValue))
            {
                Value = cutValue;
            }
        }

        public Name_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
