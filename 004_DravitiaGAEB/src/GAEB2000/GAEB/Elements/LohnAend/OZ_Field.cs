using Dravitia.Calculator;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.LohnAend
{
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
                return this._Value;
            }

            set
            {
                if (this._Valid(value))
                {
                    this._Value = value;
                }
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

            if (!this._FormatOZValid(ValueToSet))
            {
                return false;
            }


            return true;
        }

        private bool _FormatOZValid(string ValueToSet)
        {
            if (ValueToSet.Length > 14)
            {
                return false;
            }

            return Regex.IsMatch(ValueToSet, @"^[\d ]*[a-zA-Z]?\z");
        }

        public override string ToString()
        {
            if (this._Value == null)
            {
                return "";
            }
            else
            {
                return this._Value;
            }
        }

        public override string ToString(GAEB.IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return this.ToString();
        }

        public override void SetFromString(string ValueToSet)
        {
            this._Value = ValueToSet;
        }


        public OZ_Field(int GivenOrder)
        {
            this.Order = GivenOrder;
        }

    }

}
