using System;
using System.CodeDom.Compiler;
using System.CodeDom;
using System.Xml.Serialization;
using Dravitia.GAEB.GAEB2000.GAEB;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.GAEB.ANTLR;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KatMeEinheit
{
    [GeneratedCodeAttribute("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Dimension_Field: GAEB_Field_enum
    {
        private EnumerationItems? _Value;

        public override string GetName()
        {
            return "Dimension";
        }

        public EnumerationItems? Value
        {
            get
            {
                return _Value;
            }
            set
            {
                this._Value = value;
            }
        }

        public override bool Valid()
        {
            return _Valid();
        }

        private bool _Valid()
        {
            return this._Value.HasValue;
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
            if (ValueToSet == "0")
            {
                _Value = EnumerationItems._0;
                return;
            }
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
        }


        public Dimension_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }

        public enum EnumerationItems
        {
            _0,
            _1,
            _2,
            _3
        }
    }
}
