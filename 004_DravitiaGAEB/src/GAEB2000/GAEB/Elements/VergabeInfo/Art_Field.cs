namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.VergabeInfo
{
    using System;
    using System.CodeDom.Compiler;

    /// <summary>
    /// In Details: 01= Leistungsverzeichnis mit Mengen, ohne Preise 02= Leistungsverzeichnis ohne Mengen und ohne Preise 03= Leistungsverzeichnis, nur Preisspiegel 04= Leistungsverzeichnis, nur Positionen 05= Mengenermittlung 06= Angebotsmengen werden in GAEB definiert 07= Angebotsmengen eines Mitbewerbers sollen ermittelt werden (nur Änderungsangebot)
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Art_Field : GAEB_Field_enum
    {

        /// <summary>
        /// This Enumeration contains only const values
        /// </summary>
        public enum EnumerationItems
        {
            _1,
            _2,
            _3,
            _4,
            _5,
            _6,
            _7,
        }

        public override string GetName() => "Art";

        private EnumerationItems? _Value;

        public EnumerationItems? Value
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
        /// This method workes only for Enumerations that contain only const values
        /// </summary>
        public override string ToString()
        {
            if (Value == null)
            {
                return "";
            }
            return Value.ToString().TrimStart('_');
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName) => ToString();

        public override void SetFromString(string ValueToSet)
        {
            if (ValueToSet == "1")
            {
                _Value = EnumerationItems._1;
            }
            else
            if (ValueToSet == "2")
            {
                _Value = EnumerationItems._2;
            }
            else
            if (ValueToSet == "3")
            {
                _Value = EnumerationItems._3;
            }
            else
            if (ValueToSet == "4")
            {
                _Value = EnumerationItems._4;
            }
            else
            if (ValueToSet == "5")
            {
                _Value = EnumerationItems._5;
            }
            else
            if (ValueToSet == "6")
            {
                _Value = EnumerationItems._6;
            }
            else
            if (ValueToSet == "7")
            {
                _Value = EnumerationItems._7;
            }
        }

        /// <summary>
        /// Initializes a new instance of <see cref="T:Dravitia.GAEB.GAEB2000.GAEB.Elements.VergabeInfo.Art_Field" />.
        /// Please use this constructor only for writing data and use <see cref="T:Dravitia.GAEB.GAEB2000.GAEB.Elements.VergabeInfo.Art_Field" /> for reading Elements
        /// </summary>
        /// <param name="GivenOrder">
        /// Please insert the correct order of fields, when generating a new Element (otherwise the generated XML
        /// is in the wrong format)
        /// </param>
        public Art_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
