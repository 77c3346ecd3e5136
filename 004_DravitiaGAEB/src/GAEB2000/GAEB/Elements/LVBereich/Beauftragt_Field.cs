using System;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.LVBereich
{
    /// <summary>
    /// Kennzeichnung der Niveaustufen (nur einzelne Positionen)
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Beauftragt_Field : GAEB_Field_enum
    {
        public enum EnumerationItems
        {
            _B,
            _Z
        }

        private EnumerationItems? _Value;

        public override string GetName()
        {
            return "Beauftragt";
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
            if (ValueToSet == "B")
            {
                _Value = EnumerationItems._B;
                return;
            }
            if (ValueToSet == "Z")
            {
                _Value = EnumerationItems._Z;
                return;
            }

        }

        /// <summary>
        /// Standard constructor, sets the order of the struct on creation, because it can not check afterwards
        /// </summary>
        /// <param name="GivenOrder">The order number of the field</param>
        public Beauftragt_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
