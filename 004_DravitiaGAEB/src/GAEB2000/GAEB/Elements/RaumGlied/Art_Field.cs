namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.RaumGlied
{
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Art_Field : GAEB_Field_enum
    {
        #region Enumeration
        public enum EnumerationItems
        {
            _alphanum,
            _num
        }
        #endregion

        #region Override_Base
        // Store the Value of the field for later usage
        EnumerationItems? _Value;
        public override string GetName()
        {
            return "Art";
        }

        /// <summary>
        /// Set this field's value. The value is null if a field has not yet ben set.
        /// Only valid values can be stored.
        /// </summary>
        public EnumerationItems? Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        /// <summary>
        /// Checks if a field's value are valid.
        /// </summary>
        public override bool Valid()
        {
            return _Valid();
        }

        bool _Valid()
        {
            return _Value.HasValue;
        }

        /// <summary>
        /// Get a string representation of a field's data
        /// Is in the right format for output
        /// </summary>
        public override string ToString()
        {
            if (!Value.HasValue)
            {
                return "";
            }
            string val = Value.ToString();
            string ret;
            ret = val.Substring(1);
            return ret;
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
            => ToString();

        /// <summary>
        /// Sets a field's value from a string
        /// </summary>
        public override void SetFromString(string ValueToSet)
        {
            switch (ValueToSet)
            {
                case "alphanum":
                    _Value = EnumerationItems._alphanum;
                    break;
                case "num":
                    _Value = EnumerationItems._num;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructs a new Art_Field. The order is the position of this field in a struct.
        /// </summary>
        public Art_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
        #endregion
    }
}
