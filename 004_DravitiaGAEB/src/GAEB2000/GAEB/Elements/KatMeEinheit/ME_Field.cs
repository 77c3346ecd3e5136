using System.CodeDom.Compiler;
using System.CodeDom;
using System.Xml.Serialization;
using Dravitia.GAEB.GAEB2000.GAEB;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.GAEB.ANTLR;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KatMeEinheit
{
    [GeneratedCodeAttribute("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class ME_Field: GAEB_Field_alphanum
    {
        private string _Value;

        public override string GetName()
        {
            return "ME";
        }

        public override string Value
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
            return _Valid(_Value);
        }

        private bool _Valid(string ValueToSet)
        {
            if (ValueToSet == null)
            {
                return false;
            }
            if (ValueToSet.Length > 4)
            {
                return false;
            }

            return true;
        }

        public override string ToString()
        {
            if (_Value != null)
            {
                return _Value;
            }
            return "";
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            
            return ToString();
        }

        public override void SetFromString(string ValueToSet)
        {
            string trimmedString = ValueToSet;
            if (ValueToSet.Length > 4)
            {
                trimmedString = ValueToSet.Substring(0, 4);
            }
            if (_Valid(trimmedString))
            {
                Value = trimmedString;
            }
        }

        public ME_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
