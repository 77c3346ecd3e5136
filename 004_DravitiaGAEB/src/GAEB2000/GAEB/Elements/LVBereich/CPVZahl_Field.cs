using System;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.LVBereich
{
    /// <summary>
    /// CPV-Zahl ( ggf. ergänzt um VHB-Codierung wie: 45-20\45-02-03 Hochbauarbeiten – FS = Fenster und Schaufenster) 
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class CPVZahl_Field : GAEB_Field_alphanum
    {
        private string _Value;

        public override string GetName()
        {
            return "CPVZahl";
        }

        public override string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;
            }
        }

        public override bool Valid()
        {
            return _Valid(_Value);
        }

        private bool _Valid(string ValueToSet)
        {
            if (ValueToSet == null)
            {
                return false;
            }
            if (ValueToSet.Length > 12)
            {
                return false;
            }

            return true;
        }

        public override string ToString()
        {
            if (_Value != null)
            {
                return _Value;
            }
            return "";
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }

        public override void SetFromString(string ValueToSet)
        {
            string CorrectedString = ValueToSet;
            // Wenn der String zu lang ist: Cutten, solange Valid() nicht true wird
            // Das tut man besser am String als am Wert im Feld
            if (ValueToSet.Length > 12) // Falls das Feld eine maximale Länge hat
            {
                CorrectedString = ValueToSet.Substring(0, 12);
            }
            if (_Valid(CorrectedString) == true)
            {
                Value = CorrectedString;
            }
        }

        /// <summary>
        /// Standard constructor, sets the order of the struct on creation, because it can not check afterwards
        /// </summary>
        /// <param name="GivenOrder">The order number of the field</param>
        public CPVZahl_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
