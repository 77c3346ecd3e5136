using System;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Position
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class FrMenge_Field : GAEB_Field_bool
    {
        private bool? _Value;
        public override string GetName()
        {
            return "FrMenge";
        }

        public override bool? Value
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
            if (Value == null)
            {
                return "";
            }

            if (Value == false)
            {
                return " ";
            }

            return "J";
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }

        public override void SetFromString(string valueToSet)
        {
            Value = !(string.IsNullOrWhiteSpace(valueToSet)) && valueToSet.Trim() == "J";
        }

    public FrMenge_Field(int givenOrder)
    {
    Order = givenOrder;
    }
}
}
