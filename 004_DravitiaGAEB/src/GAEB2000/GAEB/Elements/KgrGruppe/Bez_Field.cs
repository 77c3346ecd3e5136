namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KgrGruppe
{
    // GAEB-Element "Bez" in "KgrGruppe"
    // Automatisch generierter Code
    // Nicht bearbeiten
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Bez_Field : GAEB_Field_alphanum
    {
        public override string GetName()
        {
            return "Bez";
        }

        // Attribute

        public override string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;
            }
        }
        private string _Value;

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
            if (ValueToSet.Length > 60)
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
            string TruncValueToSet = ValueToSet;
            if (ValueToSet.Length > 60)
            {
                TruncValueToSet = ValueToSet.Substring(0,60);
            }
            if (_Valid(TruncValueToSet))
            {
                Value = TruncValueToSet;
            }
        }

        public Bez_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
