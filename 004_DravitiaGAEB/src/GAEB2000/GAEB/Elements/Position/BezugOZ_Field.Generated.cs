using System;
using System.Text.RegularExpressions;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Position
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class BezugOZ_Field: GAEB_Field_OZ
    {
        private string _Value;

        public override string GetName()
        {
            return "BezugOZ";
        }

        public override string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                if (_Valid(value))
                    this._Value = value;
            }
        }

        public override Boolean Valid()
        {
            return _Valid(this._Value);
        }

        private Boolean _Valid(string ValueToSet)
        {
            if (ValueToSet == null)
                return false;
            return _FormatOZValid(ValueToSet);
        }

        private Boolean _FormatOZValid(string ValueToSet)
        {
            if (ValueToSet.Length > 14)
                return false;
            var match = Regex.IsMatch(ValueToSet, "[\\d ]*[a-zA-Z]?");
            return match;
        }

        public override String ToString()
        {
            if (this._Value == null)
                return "";
            return this._Value;
        }

        public override String ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }

        public override void SetFromString(String ValueToSet)
        {
            this._Value = ValueToSet;
        }

        public BezugOZ_Field(Int32 GivenOrder)
        {
            this.Order = GivenOrder;
        }
    }
}
