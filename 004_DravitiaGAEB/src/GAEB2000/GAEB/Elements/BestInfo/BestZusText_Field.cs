
namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.BestInfo
{
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class BestZusText_Field : GAEB_Field_Text
    {
        public override string GetName()
        {
            return "BestZusText";
        }

        private string _Value;
        public override string Value
        {
            set
            {
                this._Value = value;

            }

            get
            {
                return _Value;
            }
        }

        public override bool Valid()
        {
            return this._Valid();
        }

        private bool _Valid()
        {
            return this._Value != null;
        }

        public override string ToString()
        {
            if (this.Value != null)
            {
                return this.Value;
            }
            else
            {
                return "";
            }
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }

        public override void SetFromString(string valueToSet)
        {
            this._Value = valueToSet;
        }

        public BestZusText_Field(int GivenOrder)
        {
            this.Order = GivenOrder;
        }
    }
}
