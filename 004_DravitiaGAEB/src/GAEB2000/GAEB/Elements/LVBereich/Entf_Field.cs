using System;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.LVBereich
{
    /// <summary>
    /// Kennung, dass entfällt
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Entf_Field : GAEB_Field_bool
    {
        private bool? _Value;

        public override string GetName()
        {
            return "Entf";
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
            Value = !string.IsNullOrWhiteSpace(valueToSet) && valueToSet.Trim() == "J";
        }

        /// <summary>
        /// Standard constructor, sets the order of the struct on creation, because it can not check afterwards
        /// </summary>
        /// <param name="givenOrder">The order number of the field</param>
        public Entf_Field(int givenOrder)
        {
            Order = givenOrder;
        }
    }
}
