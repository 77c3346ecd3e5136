using System;
using System.CodeDom.Compiler;
using System.Globalization;
using System.Linq;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.ReInfo {
[GeneratedCode("Dravitia.GAEB2000CodeGenerator","1.0")]
    public class ReDatum_Field : GAEB_Field_Datum
    {
        /// <summary>
        /// name of field
        /// </summary>
        public override string GetName()
        {
            return "ReDatum";
        }

        DateTime _Value;

        /// <summary>
        /// Gets or sets the value of the field.
        /// </summary>
        public override DateTime Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value.Date;
            }
        }


        /// <summary>
        /// Tests, of field contains valid content.
        /// </summary>
        public override bool Valid() 
        {
            return  _Valid();
        }

        private bool _Valid()
        {
            if (_Value == DateTime.MinValue) return false;
            return true;
        }

        /// <summary>
        /// Converts the field content to a string.
        /// This can be used for serializing objects
        /// </summary>
        public override string ToString()
        {
            if (_Value!= DateTime.MinValue)  return String.Format("{0:00}.{1:00}.{2:0000}", _Value.Day, _Value.Month, _Value.Year);
            return string.Empty;
        }
        
        /// <summary>
        /// Converts the field content to a string with GAEB conversion applied (if any).
        /// </summary>
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }

        /// <summary>
        /// Sets the field content from a string.
        /// This can be used for deserializing objects
        /// </summary>
        public override void SetFromString(string ValueToSet)
        {
            DateTime outputDate;
            if(DateTime.TryParseExact(ValueToSet, "dd.MM.yyyy", new CultureInfo("de-DE"), DateTimeStyles.None, out outputDate))
            {
                Value = outputDate;
            }
        }

        /// <summary>
        /// Constructor with the order of the field.
        /// </summary>
        public ReDatum_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
