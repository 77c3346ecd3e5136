using Dravitia.Calculator;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.LBGruppe
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Bez_Field : GAEB_Field_alphanum
    {
        private string _Value;

        public override string GetName()
        {
            return "Bez";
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

        public override bool Valid()
        {
            return this._Valid(this._Value);
        }

        private bool _Valid(string ValueToSet)
        {
            if (ValueToSet == null)
            {
                return false;
            }

            if (ValueToSet.Length > 60)
            {
                return false;
            }

            return true;
        }

        public override string ToString()
        {
            if (this._Value != null)
            {
                return this._Value;
            }

            return "";
        }

        public override string ToString(GAEB.IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return this.ToString();
        }

        public override void SetFromString(string ValueToSet)
        {
            var NewString = ValueToSet;
            if (ValueToSet.Length > 60)
            {
                NewString = ValueToSet.Substring(0, 60);
            }

            if (this._Valid(NewString))
            {
                this.Value = NewString;
            }
        }


        public Bez_Field(int GivenOrder)
        {
            this.Order = GivenOrder;
        }

    }

}
