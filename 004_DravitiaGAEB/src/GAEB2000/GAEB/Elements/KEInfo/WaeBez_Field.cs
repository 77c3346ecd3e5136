namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KEInfo
{
    // GAEB-Element "WaeBez" in "KEInfo"
    // Automatisch generierter Code
    // Nicht bearbeiten
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class WaeBez_Field : GAEB_Field_alphanum
    {
        public override string GetName()
        {
            return "WaeBez";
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
            if (ValueToSet.Length > 50)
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
            if (ValueToSet.Length > 50)
            {
                TruncValueToSet = ValueToSet.Substring(0,50);
            }
            if (_Valid(TruncValueToSet))
            {
                Value = TruncValueToSet;
            }
        }

        public WaeBez_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
