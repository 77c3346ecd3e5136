namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Adresse
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class AnsprPartner_Field
      : GAEB_Field_alphanum
    {
        private string _Value;

        public override string GetName()
        {
            var returnString = "AnsprPartner";
            return returnString;
        }

        // public properties
        public override string Value
        {
            get
            {
                return (this._Value);
            }
            set
            {
                this._Value = value;
            }
        }

        // validation methods
        public override bool Valid()
        {
            return (this._Valid(this._Value));
        }

        private bool _Valid(string ValueToSet)
        {
            // null is not allowed
            if (ValueToSet == null) { return (false); }

            // check input string length
            if (ValueToSet.Length > 40) { return (false); }

            return (true);
        }

        // transform to string (e.g. for transmit)
        public override string ToString()
        {
            if (this._Value != null)
            {
                return (this._Value);
            }
            else
            {
                return ("");
            }
        }
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return this.ToString();
        }

        public override void SetFromString(string ValueToSet)
        {
            // check input string length
            string tmpValueToSet = ValueToSet;
            if (ValueToSet.Length > 40) { tmpValueToSet = ValueToSet.Substring(0, 40); }

            if (this._Valid(tmpValueToSet))
            {
                this.Value = tmpValueToSet;
            }
        }

        // construction
        public AnsprPartner_Field(int GivenOrder)
        {
            this.Order = GivenOrder;
        }
    } // class
} // ns
