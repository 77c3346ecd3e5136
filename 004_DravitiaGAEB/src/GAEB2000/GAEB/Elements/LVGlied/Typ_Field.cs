using System;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.LVGlied
{
    /// <summary>
    /// Benennung des hierarchischen Ebenentyps
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Typ_Field : GAEB_Field_enum
    {
        public enum EnumerationItems
        {
            _Los,
            _LVStufe,
            _Position,
            _Index
        }

        private EnumerationItems? _Value;

        public override string GetName()
        {
            return "Typ";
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
            return Value.ToString().TrimStart(new char[] { '_' });
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }

        public override void SetFromString(string ValueToSet)
        {
            if (ValueToSet == "Los")
            {
                _Value = EnumerationItems._Los;
                return;
            }
            if (ValueToSet == "LVStufe")
            {
                _Value = EnumerationItems._LVStufe;
                return;
            }
            if (ValueToSet == "Position")
            {
                _Value = EnumerationItems._Position;
                return;
            }
            if (ValueToSet == "Index")
            {
                _Value = EnumerationItems._Index;
                return;
            }

        }

        /// <summary>
        /// Standard constructor, sets the order of the struct on creation, because it can not check afterwards
        /// </summary>
        /// <param name="GivenOrder">The order number of the field</param>
        public Typ_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
