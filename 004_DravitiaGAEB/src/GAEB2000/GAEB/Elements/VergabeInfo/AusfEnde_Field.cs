namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.VergabeInfo
{
    using System;
    using System.CodeDom.Compiler;
    using System.Globalization;

    /// <summary>
    /// In Details: Frühestes bzw. Spätestes Fertigstellungsdatum laut Vergabe
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class AusfEnde_Field : GAEB_Field_Datum
    {
        /// <summary>
        /// Initializes a new instance of <see cref="T:Dravitia.GAEB.GAEB2000.GAEB.Elements.VergabeInfo.AusfEnde_Field" />.
        /// Please use this constructor only for writing data and use <see cref="T:Dravitia.GAEB.GAEB2000.GAEB.Elements.VergabeInfo.AusfEnde_Field" /> for reading Elements
        /// </summary>
        /// <param name="GivenOrder">
        /// Please insert the correct order of fields, when generating a new Element (otherwise the generated XML
        /// is in the wrong format)
        /// </param>
        public AusfEnde_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }

        public override string GetName() => "AusfEnde";

        private DateTime _Value;

        public override DateTime Value
        {
            get => _Value;
            set
            {
                _Value = value.Date;
            }
        }

        public override bool Valid() => _Valid();

        private bool _Valid()
        {
            return _Value != DateTime.MinValue;
        }

        /// <summary>
        /// <para>Converts the DateTime to a GAEB-Format-String.</para>
        /// <para>If the value is DateTime.MinValue, the string is empty.</para>
        /// </summary>
        /// <returns>a string</returns>
        public override string ToString()
        {
            if (_Value != DateTime.MinValue)
            {
                return string.Format("{0:00}.{1:00}.{2:0000}", _Value.Day, _Value.Month, _Value.Year);
            }
            return string.Empty;
        }

        /// <summary>
        /// <para>Converts the DateTime to a GAEB-Format-String.</para>
        /// <para>If the value is DateTime.MinValue, the string is empty.</para>
        /// </summary>
        /// <returns>a string</returns>
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName) => ToString();

        public override void SetFromString(string ValueToSet)
        {
            if (DateTime.TryParseExact(ValueToSet, "dd.MM.yyyy", new CultureInfo("de-DE"), DateTimeStyles.None, out DateTime dateTimeValue))
                Value = dateTimeValue;
        }
    }
}
