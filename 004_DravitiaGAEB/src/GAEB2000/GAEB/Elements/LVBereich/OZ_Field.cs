using System.CodeDom.Compiler;
using System.Text.RegularExpressions;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.LVBereich
{
    /// <summary>
    /// Ordnungszahl
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class OZ_Field : GAEB_Field_OZ
    {
        private string _Value;

        public override string GetName()
        {
            return "OZ";
        }

        public override string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                if (_Valid(value) == true)
                {
                    _Value = value;
                }
            }
        }

        public override bool Valid()
        {
            return _Valid(_Value);
        }

        private bool _Valid(string ValueToSet)
        {
            if (ValueToSet == null)
            {
                return false;
            }
            return _FormatOZValid(ValueToSet);
        }


        private bool _FormatOZValid(string ValueToSet)
        {
            if (ValueToSet.Length > 14)
            {
                return false; // Falls das Feld eine Maximale Länge hat
            }
            if (Regex.IsMatch(ValueToSet, @"[\d ]*[a-zA-Z]?") == false)
            {
                return false;
            }
            return true;
        }

        public override string ToString()
        {
            if (_Value == null)
            {
                return "";
            }
            return _Value;
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }

        public override void SetFromString(string ValueToSet)
        {
            _Value = ValueToSet;
        }

        /// <summary>
        /// Standard constructor, sets the order of the struct on creation, because it can not check afterwards
        /// </summary>
        /// <param name="GivenOrder">The order number of the field</param>
        public OZ_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
