using Dravitia.GAEB.GAEB2000;
using Dravitia.Calculator;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.PrjInfo
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Beschreib_Field : GAEB_Field_Text
    {
        private string _Value { get; set; }

        public override string GetName()
        {
            return "Beschreib";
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

        public override bool Valid()
        {
            return _Valid();
        }

        private bool _Valid()
        {
            return _Value != null;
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
        public Beschreib_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
