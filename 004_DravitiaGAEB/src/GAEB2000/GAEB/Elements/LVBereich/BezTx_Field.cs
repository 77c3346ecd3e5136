using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.LVBereich
{
    /// <summary>
    /// Freitext zur Bezeichnung der LV-Stufe
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class BezTx_Field : GAEB_Field_Text
    {
        private string _Value;

        public override string GetName()
        {
            return "BezTx";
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

        /// <summary>
        /// Standard constructor, sets the order of the struct on creation, because it can not check afterwards
        /// </summary>
        /// <param name="GivenOrder">The order number of the field</param>
        public BezTx_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
