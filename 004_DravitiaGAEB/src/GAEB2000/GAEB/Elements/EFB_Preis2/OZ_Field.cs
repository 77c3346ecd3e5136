using System;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.EFB_Preis2
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class OZ_Field : GAEB_Field_OZ
    {
		#region Feldname
		/// <summary>
		/// Gibt den Namen des Feldes aus.
		/// </summary>
        public override string GetName()
        {
            return "OZ";
        }
		#endregion
		#region .Value
		private string _Value;

        public override string Value
        {
            get
            {
				return _Value;
            }

            set
            {
				if (_Valid(value))
					_Value = value;
            }
        }
        #endregion

        #region .Valid()

        /// <summary>
        /// Prüft, ob das Feld gültig ist
        /// </summary>
        public override bool Valid()
        {
            return _Valid(_Value);
        }
        private bool _Valid(string ValueToSet)
        {
			if (ValueToSet == null) return false;

			return _FormatOZValid(ValueToSet);
        }
		private bool _FormatOZValid(string ValueToSet)
		{
			if (ValueToSet.Length > 14) return false;
			if (!Regex.IsMatch(ValueToSet, @"^[\d ]*[a-zA-Z]?\z")) return false;
			return true;
		}

        #endregion

		#region .ToString()

        /// <summary>
        /// Gibt den Wert als String in GAEB2000-konformer Formatierung aus.
        /// </summary>
        public override string ToString()
        {
            if (_Value == null) return "";
			string strReturn = _Value;
			return strReturn;
        }

        #endregion

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		#region .SetFromString(ValueToSet)

		/// <summary>
		/// Setzt den Wert von einem String aus
		/// </summary>
        public override void SetFromString(string ValueToSet)
        {
			_Value = ValueToSet;
        }

		#endregion

		#region ..ctor

		/// <summary>
		/// Initialisiert ein neues OZ_Field
		/// </summary>
		/// <param name="GivenOrder">Position bezogen auf den Struct-Parent</param>
        public OZ_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }

        #endregion    
    }
}
