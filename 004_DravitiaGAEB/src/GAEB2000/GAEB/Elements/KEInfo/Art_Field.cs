using System;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KEInfo
{
    // GAEB-Element "Art" in "KEInfo"
    // Automatisch generierter Code
    // Nicht bearbeiten
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Art_Field : GAEB_Field_enum
    {
        public override string GetName()
        {
            return "Art";
        }

        // Attribute

        public System.Nullable<Art_Field.EnumerationItems> Value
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
        private System.Nullable<Art_Field.EnumerationItems> _Value;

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
            if (!Value.HasValue)
            {
                return "";
            }
            return Value.ToString().TrimStart('_');
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }

        public override void SetFromString(string ValueToSet)
        {
            if (ValueToSet == "1")
            {
                _Value = EnumerationItems._1;
                return;
            }
            if (ValueToSet == "2")
            {
                _Value = EnumerationItems._2;
                return;
            }
            if (ValueToSet == "3")
            {
                _Value = EnumerationItems._3;
                return;
            }
            if (ValueToSet == "4")
            {
                _Value = EnumerationItems._4;
                return;
            }
            if (ValueToSet == "5")
            {
                _Value = EnumerationItems._5;
                return;
            }
        }

        public Art_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }

        public enum EnumerationItems
        {
            _1,
            _2,
            _3,
            _4,
            _5,
        }
    }
}
