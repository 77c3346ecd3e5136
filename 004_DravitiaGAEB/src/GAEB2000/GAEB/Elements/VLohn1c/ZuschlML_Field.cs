namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.VLohn1c
{
    using System;
    using System.CodeDom.Compiler;

    /// <summary>
    /// In Details: Auf Lohnanteil umzuwandeln: Mittellohn-Zuschläge: Ja = "J"/Nein = Leer
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class ZuschlML_Field : GAEB_Field_bool
    {
        /// <summary>
        /// Initializes a new instance of <see cref="T:Dravitia.GAEB.GAEB2000.GAEB.Elements.VLohn1c.ZuschlML_Field" />.
        /// Please use this constructor only for writing data and use <see cref="T:Dravitia.GAEB.GAEB2000.GAEB.Elements.VLohn1c.ZuschlML_Field" /> for reading Elements
        /// </summary>
        /// <param name="givenOrder">
        /// Please insert the correct order of fields, when generating a new Element (otherwise the generated XML
        /// is in the wrong format)
        /// </param>
        public ZuschlML_Field(int givenOrder)
        {
            Order = givenOrder;
        }

        public override string GetName() => "ZuschlML";

        private bool? _Value;

        public override bool? Value
        {
            get => _Value;
            set
            {
                _Value = value;
            }
        }

        public override bool Valid() => _Valid();

        private bool _Valid()
        {
            return _Value != null;
        }

        /// <summary>
        /// <para>Converts the string to a GAEB-Format-String.</para>
        /// <para>If the value is not set yet, it is an empty string.</para>
        /// </summary>
        /// <returns>a string</returns>
        public override string ToString()
        {
            if (Value == null)
            {
                return "";
            }
            else
                if (Value == false)
            {
                return " ";
            }
            else
                if (Value == true)
            {
                return "J";
            }
            return Value.ToString();
        }

        /// <summary>
        /// <para>Converts the string to a GAEB-Format-String.</para>
        /// <para>If the value is not set yet, it is an empty string.</para>
        /// </summary>
        /// <returns>a string</returns>
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName) => ToString();

        public override void SetFromString(string valueToSet) => Value = !string.IsNullOrWhiteSpace(valueToSet) && valueToSet.Trim() == "J";
    }
}
