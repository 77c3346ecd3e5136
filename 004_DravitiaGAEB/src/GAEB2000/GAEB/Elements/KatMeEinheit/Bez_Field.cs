using Dravitia.GAEB.ANTLR;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KatMeEinheit
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Bez_Field : GAEB_Field_alphanum
    {
        private string _Value;

        public override string GetName()
        {
            return "Bez";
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
            string cutValue = ValueToSet;
            if (ValueToSet.Length > 60)
            {
                cutValue = ValueToSet.Substring(0, 60);
            }

            if (_Valid(cutValue))
            {
                Value = cutValue;
            }
        }

        public Bez_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
