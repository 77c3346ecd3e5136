namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.VergabeInfo
{
    using System;
    using System.CodeDom.Compiler;

    /// <summary>
    /// In Details: z.B. Teilabnahme, Endabnahme, provisorische Abnahme, etc.
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class AbnahmeArt_Field : GAEB_Field_alphanum
    {
        /// <summary>
        /// Initializes a new instance of <see cref="T:Dravitia.GAEB.GAEB2000.GAEB.Elements.VergabeInfo.AbnahmeArt_Field" />.
        /// Please use this constructor only for writing data and use <see cref="T:Dravitia.GAEB.GAEB2000.GAEB.Elements.VergabeInfo.AbnahmeArt_Field" /> for reading Elements
        /// </summary>
        /// <param name="GivenOrder">
        /// Please insert the correct order of fields, when generating a new Element (otherwise the generated XML
        /// is in the wrong format)
        /// </param>
        public AbnahmeArt_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }

        public override string GetName() => "AbnahmeArt";

        private string _Value;

        public override string Value
        {
            get => _Value;
            set
            {
                _Value = value;
            }
        }

        public override bool Valid() => _Valid(_Value);

        private bool _Valid(string ValueToSet)
        {
            if (ValueToSet == null)
            {
                return false;
            }
            if (60 < ValueToSet.Length)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// <para>Converts the string to a GAEB-Format-String.</para>
        /// <para>If the value is not set yet, it is an empty string.</para>
        /// </summary>
        /// <returns>a string</returns>
        public override string ToString()
        {
            if (_Value != null)
            {
                return _Value;
            }
            return "";
        }

        /// <summary>
        /// <para>Converts the string to a GAEB-Format-String.</para>
        /// <para>If the value is not set yet, it is an empty string.</para>
        /// </summary>
        /// <returns>a string</returns>
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName) => ToString();

        public override void SetFromString(string ValueToSet)
        {
            var processedString = ValueToSet;
            if (60 < ValueToSet.Length)
            {
                processedString = ValueToSet.Substring(0, 60);
            }
            if (_Valid(processedString))
            {
                Value = processedString;
            }
        }
    }
}
