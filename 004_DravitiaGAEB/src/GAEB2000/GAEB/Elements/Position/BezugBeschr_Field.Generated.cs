using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Position
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class BezugBeschr_Field: GAEB_Field_enum
    {
        private EnumerationItems? _Value;

        public override string GetName()
        {
            return "BezugBeschr";
        }

        public enum EnumerationItems
        {
            _B,
            _W,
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
            if (ValueToSet == "B")
            {
                this._Value = EnumerationItems._B;
                return;
            }
            if (ValueToSet == "W")
            {
                this._Value = EnumerationItems._W;
                return;
            }
        }

        public BezugBeschr_Field(Int32 GivenOrder)
        {
            this.Order = GivenOrder;
        }
    }
}
