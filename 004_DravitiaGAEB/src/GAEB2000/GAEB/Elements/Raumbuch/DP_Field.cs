namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Raumbuch
{
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class DP_Field : GAEB_Field_enum
    {
        #region Enumeration
        public enum EnumerationItems
        {
            _40,
            _50,
            _51,
            _61,
            _71,
            _80,
            _81,
            _82,
            _83,
            _84,
            _85,
            _86,
            _88,
            _89,
            _93,
            _94,
            _96,
            _97
        }
        #endregion

        #region Override_Base
        // Store the Value of the field for later usage
        EnumerationItems? _Value;
        public override string GetName()
        {
            return "DP";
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
                case "40":
                    _Value = EnumerationItems._40;
                    break;
                case "50":
                    _Value = EnumerationItems._50;
                    break;
                case "51":
                    _Value = EnumerationItems._51;
                    break;
                case "61":
                    _Value = EnumerationItems._61;
                    break;
                case "71":
                    _Value = EnumerationItems._71;
                    break;
                case "80":
                    _Value = EnumerationItems._80;
                    break;
                case "81":
                    _Value = EnumerationItems._81;
                    break;
                case "82":
                    _Value = EnumerationItems._82;
                    break;
                case "83":
                    _Value = EnumerationItems._83;
                    break;
                case "84":
                    _Value = EnumerationItems._84;
                    break;
                case "85":
                    _Value = EnumerationItems._85;
                    break;
                case "86":
                    _Value = EnumerationItems._86;
                    break;
                case "88":
                    _Value = EnumerationItems._88;
                    break;
                case "89":
                    _Value = EnumerationItems._89;
                    break;
                case "93":
                    _Value = EnumerationItems._93;
                    break;
                case "94":
                    _Value = EnumerationItems._94;
                    break;
                case "96":
                    _Value = EnumerationItems._96;
                    break;
                case "97":
                    _Value = EnumerationItems._97;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructs a new DP_Field. The order is the position of this field in a struct.
        /// </summary>
        public DP_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
        #endregion
    }
}
