using System;
using System.ComponentModel.DataAnnotations;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.GAEBInfo
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Zertifikat_Field : GAEB_Field_bool
    {
		#region Feldname
		/// <summary>
		/// Gibt den Namen des Feldes aus.
		/// </summary>
        public override string GetName()
        {
            return "Zertifikat";
        }
		#endregion
		#region .Value
		private System.Nullable<bool> _Value;

        public override System.Nullable<bool> Value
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
			if (!_Value.HasValue) return false;
            return true;
        }

        #endregion

		#region .ToString()

        /// <summary>
        /// Gibt den Wert als String in GAEB2000-konformer Formatierung aus.
        /// </summary>
        public override string ToString()
        {
            if (!Value.HasValue) return "";
            if (Value == false) return " ";
            return "J";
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
			Value = !String.IsNullOrWhiteSpace(valueToSet) && valueToSet.Trim() == "J";            
        }

		#endregion

		#region ..ctor

		/// <summary>
		/// Initialisiert ein neues Zertifikat_Field
		/// </summary>
		/// <param name="givenOrder">Position bezogen auf den Struct-Parent</param>
        public Zertifikat_Field(int givenOrder)
        {
            Order = givenOrder;
        }

        #endregion    
    }
}
