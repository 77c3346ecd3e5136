namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.VergabeInfo
{
    using System;
    using System.CodeDom.Compiler;

    /// <summary>
    /// In Details: z.B. Garantie, Mängelbeseitung
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class GwlDauer_Field : GAEB_Field_num
    {
        /// <summary>
        /// Initializes a new instance of <see cref="T:Dravitia.GAEB.GAEB2000.GAEB.Elements.VergabeInfo.GwlDauer_Field" />.
        /// Please use this constructor only for writing data and use <see cref="T:Dravitia.GAEB.GAEB2000.GAEB.Elements.VergabeInfo.GwlDauer_Field" /> for reading Elements
        /// </summary>
        /// <param name="givenOrder">
        /// Please insert the correct order of fields, when generating a new Element (otherwise the generated XML
        /// is in the wrong format)
        /// </param>
        public GwlDauer_Field(int givenOrder)
        {
            Order = givenOrder;
        }

        public override string GetName() => "GwlDauer";

        private decimal? _Value;

        public override decimal? Value
        {
            get => _Value;
            set
            {
                if (_Valid(value))
                    _Value = value;
            }
        }

        public override bool Valid() => _Valid(_Value);

        private bool _Valid(decimal? valueToSet)
        {
            return (valueToSet != null && !(ToFormatString(valueToSet).Length > 2));
        }

        /// <summary>
        /// <para>Converts the type decimal to a GAEB-Format-String.</para>
        /// <para>If the Value cannot be converted for some reason, it returns an empty string.</para>
        /// </summary>
        /// <returns>decimal as string, formatted in the GAEB-Format</returns>
        public override string ToString() => ToString(null, null);

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            if (_Value != null)
            {
                return ToFormatString(_Value, gaeb2000OutputTransformer, parentName);
            }
            else
            {
                return string.Empty;
            }
        }

        public override void SetFromString(string valueToSet)
        {
            if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out decimal value))
            {
                _Value = value;
            }
        }

        private string ToFormatString(decimal? numValue) => ToFormatString(numValue, null, null);

        private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            var outputOverride = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
            if (outputOverride != null)
            {
                return outputOverride;
            }
            return string.Format("{0:0}", numValue);
        }
    }
}
