using Dravitia.GAEB.GAEB2000;
using Dravitia.Calculator;
using System;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.RahmVertrInfo
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class AufAbGebot_Field : GAEB_Field_bool
    {
        private bool? _Value { get; set; }

        public override string GetName()
        {
            return "AufAbGebot";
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
            return _Value.HasValue;
        }

        public override string ToString()
        {
            if (Value == null)
                return "";
            if (Value == false)
                return " ";
            return "J";
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }

        public override void SetFromString(string valueToSet)
        {
            Value = !string.IsNullOrWhiteSpace(valueToSet) && valueToSet.Trim() == "J";
        }
        public AufAbGebot_Field(int givenOrder)
        {
            Order = givenOrder;
        }
    }
}
