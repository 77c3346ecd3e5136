namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.RaumInfo
{
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Wae_Field : GAEB_Field_alphanum
    {
        #region Override_Base
        // Store the Value of the field for later usage
        string _Value;
        public override string GetName()
        {
            return "Wae";
        }

        /// <summary>
        /// Set this field's value. The value is null if a field has not yet ben set.
        /// Only valid values can be stored.
        /// </summary>
        public override string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        /// <summary>
        /// Checks if a field's value are valid.
        /// </summary>
        public override bool Valid()
        {
            return _Valid(_Value);
        }

        bool _Valid(string ValueToSet)
        {
            if (ValueToSet == null) { return false; }
            if (ValueToSet.Length > 4) { return false; } // Validierung

            return true;
        }
        /// <summary>
        /// Get a string representation of a field's data
        /// Is in the right format for output
        /// </summary>
        public override string ToString()
        {
            if (_Value != null) { return _Value; }
            else
            {
                return "";
            }
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
            => ToString();

        /// <summary>
        /// Sets a field's value from a string
        /// </summary>
        public override void SetFromString(string ValueToSet)
        {
            string tempValue = ValueToSet;
            if (ValueToSet.Length > 4)
            {
                tempValue = ValueToSet.Substring(0, 4);
            }
            if (_Valid(tempValue))
            {
                Value = tempValue;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructs a new Wae_Field. The order is the position of this field in a struct.
        /// </summary>
        public Wae_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
        #endregion
    }
}
