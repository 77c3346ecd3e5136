using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Position
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Bedarf_Field: GAEB_Field_enum
    {
        private EnumerationItems? _Value;

        public override string GetName()
        {
            return "Bedarf";
        }

        public enum EnumerationItems
        {
            _E,
            _M,
        }

        public EnumerationItems? Value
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
            return _Valid();
        }

        private Boolean _Valid()
        {
            return this._Value.HasValue;
        }

        public override String ToString()
        {
            if(!this.Value.HasValue)
                return "";
            return this.Value.ToString().TrimStart('_');
        }

        public override String ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }

        public override void SetFromString(String ValueToSet)
        {
            if (ValueToSet == "E")
            {
                this._Value = EnumerationItems._E;
                return;
            }
            if (ValueToSet == "M")
            {
                this._Value = EnumerationItems._M;
                return;
            }
        }

        public Bedarf_Field(Int32 GivenOrder)
        {
            this.Order = GivenOrder;
        }
    }
}
