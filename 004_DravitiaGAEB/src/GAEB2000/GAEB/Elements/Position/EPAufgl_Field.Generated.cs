using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Position
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class EPAufgl_Field: GAEB_Field_bool
    {
        private bool? _Value;

        public override string GetName()
        {
            return "EPAufgl";
        }

        public override bool? Value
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
            if (this.Value == false)
                return " ";
            return "J";
        }

        public override String ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }

        public override void SetFromString(String valueToSet)
        {
            this.Value = !string.IsNullOrWhiteSpace(valueToSet) && valueToSet.Trim() == "J";
        }

        public EPAufgl_Field(Int32 givenOrder)
        {
            this.Order = givenOrder;
        }
    }
}
