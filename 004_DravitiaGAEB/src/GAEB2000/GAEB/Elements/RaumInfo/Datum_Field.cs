using System.Globalization;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.RaumInfo
{
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Datum_Field : GAEB_Field_Datum
    {
        #region Override_Base
        // Store the Value of the field for later usage
        System.DateTime _Value;
        public override string GetName()
        {
            return "Datum";
        }

        /// <summary>
        /// Set this field's value. The value is null if a field has not yet ben set.
        /// Only valid values can be stored.
        /// </summary>
        public override System.DateTime Value
        {
            get { return _Value; }
            set { _Value = value.Date; }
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
            if (_Value == System.DateTime.MinValue) { return false; }

            return true;
        }

        /// <summary>
        /// Get a string representation of a field's data
        /// Is in the right format for output
        /// </summary>
        public override string ToString()
        {
            if (_Value != System.DateTime.MinValue)
            {
                return $"{_Value.Day:00}.{_Value.Month:00}.{_Value.Year:0000}";
            }
            else
            {
                return string.Empty;
            }
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
            => ToString();

        /// <summary>
        /// Sets a field's value from a string
        /// </summary>
        public override void SetFromString(string ValueToSet)
        {
            if (System.DateTime.TryParseExact(ValueToSet, "dd.MM.yyyy", new CultureInfo("de-DE"), DateTimeStyles.None, out var ParsedDateTime))
            {
                Value = ParsedDateTime;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructs a new Datum_Field. The order is the position of this field in a struct.
        /// </summary>
        public Datum_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
        #endregion
    }
}
