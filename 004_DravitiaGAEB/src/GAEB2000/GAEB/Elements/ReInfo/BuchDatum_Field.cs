using System;
using System.Globalization;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.ReInfo
{
    /// <summary>
    /// Buchungstag laut Buchungsbeleg des AN TTMMJJJJ
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class BuchDatum_Field : GAEB_Field_Datum
    {
        private DateTime _Value;
        
        /// <summary>
        /// <para> Buchungstag laut Buchungsbeleg des AN TTMMJJJJ</para>
        /// </summary>
        public override string GetName()
        {
            return "BuchDatum";
        }
        
        /// <summary>
        /// <para>Buchungstag laut Buchungsbeleg des AN TTMMJJJJ</para>
        /// </summary>
        public override DateTime Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                this._Value = value.Date;
            }
        }
        
        /// <summary>
        /// Validates all required fields
        /// </summary>
        /// <returns>True when all required fields are valid</returns>
        public override bool Valid()
        {
            return this._Valid();
        }

        private bool _Valid()
        {
            if (this._Value == DateTime.MinValue)
            {
                return false;
            }

            return true;
        }
        
        /// <summary>
        /// Writes the current class representation to a string.
        /// </summary>
        /// <returns>String representation of the current class</returns>
        public override string ToString()
        {
            if (this._Value != DateTime.MinValue)
            {
                return string.Format("{0:00}.{1:00}.{2:0000}", _Value.Day, _Value.Month, _Value.Year);
            }
            return string.Empty;
        }
        
        /// <summary>
        /// Writes the current class representation to a string.
        /// </summary>
        /// <returns>String representation of the current class</returns>
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
          // Using the parameters in this specific class would not make sense, they're implemented for inheritance only.
          return this.ToString();
        } 

        public override void SetFromString(string ValueToSet)
        {            
            DateTime ParsedDate;
            if (DateTime.TryParseExact(ValueToSet, "dd.MM.yyyy", new CultureInfo("de-DE"), DateTimeStyles.None, out ParsedDate))
            {
                this.Value = ParsedDate;
            }
        }
        
        /// <summary>
        /// Creates a new instance
        /// </summary>
        /// <param name="GivenOrder">Value for the <see cref="GAEB_Base.Order"/> property</param>
        public BuchDatum_Field(int GivenOrder)
        {
            this.Order = GivenOrder;
        }
    }
}
