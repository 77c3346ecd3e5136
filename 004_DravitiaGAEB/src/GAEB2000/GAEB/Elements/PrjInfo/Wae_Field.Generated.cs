using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.PrjInfo
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Wae_Field: GAEB_Field_alphanum
    {
        private string _Value;

        public override string GetName()
        {
            return "Wae";
        }

        public override string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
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
            if (ValueToSet.Length > 4)
                return false;
            return true;
        }

        public override String ToString()
        {
            if (this._Value != null)
                return this._Value;
            return "";
        }

        public override String ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }

        public override void SetFromString(String ValueToSet)
        {
            string ValueToTrySet = ValueToSet;
            if (ValueToSet.Length > 4)
                ValueToTrySet = ValueToSet.Substring(0, 4);
            if (_Valid(ValueToTrySet))
                this.Value = ValueToTrySet;
        }

        public Wae_Field(Int32 GivenOrder)
        {
            this.Order = GivenOrder;
        }
    }
}
