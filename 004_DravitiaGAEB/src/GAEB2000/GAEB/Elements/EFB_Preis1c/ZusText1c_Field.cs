using System;
using System.ComponentModel.DataAnnotations;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.EFB_Preis1c
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class ZusText1c_Field : GAEB_Field_Text
    {
		#region Feldname
		/// <summary>
		/// Gibt den Namen des Feldes aus.
		/// </summary>
        public override string GetName()
        {
            return "ZusText1c";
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
            return _Valid();
        }

        private bool _Valid()
        {
			if (_Value == null) return false;
            return true;
        }

        #endregion

		#region .ToString()

        /// <summary>
        /// Gibt den Wert als String in GAEB2000-konformer Formatierung aus.
        /// </summary>
        public override string ToString()
        {
            if (Value != null) return Value;
            return "";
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
        public override void SetFromString(string valueToSet)
        {
			_Value = valueToSet;
        }

		#endregion

		#region ..ctor

		/// <summary>
		/// Initialisiert ein neues ZusText1c_Field
		/// </summary>
		/// <param name="GivenOrder">Position bezogen auf den Struct-Parent</param>
        public ZusText1c_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }

        #endregion    
    }
}
