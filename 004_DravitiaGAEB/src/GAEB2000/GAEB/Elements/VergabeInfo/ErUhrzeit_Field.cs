namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.VergabeInfo
{
    using System;
    using System.CodeDom.Compiler;
    using System.Globalization;

    /// <summary> In Details: von GEG mit Endlosstrich ausgefüllt
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class ErUhrzeit_Field : GAEB_Field_Uhrzeit
    {
        /// <summary>
        /// Initializes a new instance of <see cref="T:Dravitia.GAEB.GAEB2000.GAEB.Elements.VergabeInfo.ErUhrzeit_Field" />.
        /// Please use this constructor only for writing data and use <see cref="T:Dravitia.GAEB.GAEB2000.GAEB.Elements.VergabeInfo.ErUhrzeit_Field" /> for reading Elements
        /// </summary>
        /// <param name="GivenOrder">
        /// Please insert the correct order of fields, when generating a new Element (otherwise the generated XML
        /// is in the wrong format)
        /// </param>
        public ErUhrzeit_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }

        public override string GetName() => "ErUhrzeit";

        private TimeSpan _Value;

        public override TimeSpan Value
        {
            get => _Value;
            set
            {
                _Value = new TimeSpan(value.Hours, value.Minutes, 0);
            }
        }

        public override bool Valid() => _Valid();

        private bool _Valid()
        {
            //TimeSpan always have a valid state
            return true;
        }

        /// <summary>
        /// <para>Returns the TimeSpan as string in the format hh:mm</para>
        /// </summary>
        /// <returns>a string</returns>
        public override string ToString()
        {
            return string.Format("{0:00}:{1:00}", _Value.Hours, _Value.Minutes);
        }

        /// <summary>
        /// <para>Returns the TimeSpan as string in the format hh:mm</para>
        /// </summary>
        /// <returns>a string</returns>
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName) => ToString();

        public override void SetFromString(string ValueToSet)
        {
            if (TimeSpan.TryParseExact(ValueToSet, "c", CultureInfo.InvariantCulture, out TimeSpan timeSpanValue))
                Value = timeSpanValue;
        }
    }
}
