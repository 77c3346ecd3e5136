using System;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Position
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class PreisInfo_Field : GAEB_Field_enum
    {
        private EnumerationItems? _Value;
        public override string GetName()
        {
            return "PreisInfo";
        }

        public EnumerationItems? Value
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
            }
            else if (ValueToSet == "2")
            {
            _Value = EnumerationItems._2;
            }
            else if (ValueToSet == "3")
            {
            _Value = EnumerationItems._3;
            }
            else if (ValueToSet == "4")
            {
            _Value = EnumerationItems._4;
            }
        }

    public enum EnumerationItems
    {
        _1,
        _2,
        _3,
        _4
    };

    public PreisInfo_Field(int GivenOrder)
    {
    Order = GivenOrder;
    }
}
}
