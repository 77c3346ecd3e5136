using System;
using System.ComponentModel.DataAnnotations;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.ExtDatZuord
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class ExtDatName_Field : GAEB_Field_alphanum
    {
		#region Feldname
		/// <summary>
		/// Gibt den Namen des Feldes aus.
		/// </summary>
        public override string GetName()
        {
            return "ExtDatName";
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
            return _Valid(_Value);
        }
        private bool _Valid(string ValueToSet)
        {
			if (ValueToSet == null) return false;
			if (ValueToSet.Length > 256) return false;

            return true;
        }

        #endregion

		#region .ToString()

        /// <summary>
        /// Gibt den Wert als String in GAEB2000-konformer Formatierung aus.
        /// </summary>
        public override string ToString()
        {
            if (_Value != null) return _Value;
            return "";
        }

        #endregion

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		#region .SetFromString(ValueToSet)

		/// <summary>
		/// Setzt den Wert von einem String aus, falls Feld möglich
		/// </summary>
        public override void SetFromString(string ValueToSet)
        {
			string valToSet = ValueToSet;
			if (ValueToSet.Length > 256)
				valToSet = ValueToSet.Substring(0, 256);

			if (_Valid(valToSet))
				Value = valToSet;
        }

		#endregion

		#region ..ctor

		/// <summary>
		/// Initialisiert ein neues ExtDatName_Field
		/// </summary>
		/// <param name="GivenOrder">Position bezogen auf den Struct-Parent</param>
        public ExtDatName_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }

        #endregion    
    }
}
