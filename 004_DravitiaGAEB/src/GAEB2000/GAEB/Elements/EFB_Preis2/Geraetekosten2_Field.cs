using System;
using System.ComponentModel.DataAnnotations;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.EFB_Preis2
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Geraetekosten2_Field : GAEB_Field_num
    {
		#region Feldname
		/// <summary>
		/// Gibt den Namen des Feldes aus.
		/// </summary>
        public override string GetName()
        {
            return "Geraetekosten2";
        }
		#endregion
		#region .Value
		private System.Nullable<decimal> _Value;

        public override System.Nullable<decimal> Value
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
        private bool _Valid(System.Nullable<decimal> valueToSet)
        {
			if (!valueToSet.HasValue)
				return false;
			if (ToFormatString(valueToSet).Length > 14)
				return false;

            return true;
        }

        #endregion

		#region .ToString()

        /// <summary>
        /// Gibt den Wert als String in GAEB2000-konformer Formatierung aus.
        /// </summary>
        public override string ToString()
        {
			return ToString(null, null);
        }

        #endregion

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			if (_Value.HasValue)
				return ToFormatString(_Value, gaeb2000OutputTransformer, parentName);
			return String.Empty;
		}

		#region .SetFromString(ValueToSet)

		/// <summary>
		/// Setzt den Wert von einem String aus, falls Feld möglich
		/// </summary>
        public override void SetFromString(string valueToSet)
        {
			decimal outVal;
			if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out outVal))
			{
				_Value = outVal;
			}
        }

        private string ToFormatString(System.Nullable<decimal> numValue)
		{
			return ToFormatString(numValue, null, null);
		}

		private string ToFormatString(System.Nullable<decimal> numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			var outputTransformed = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
			if (outputTransformed != null) return outputTransformed;

			//Objektwert in String konvertieren
			{
				//System.Decimal als primitive "valueConvert" konvertieren
				{
					string strValue = ((decimal)numValue).ToString("0.00");
					strValue = strValue.TrimEnd(new char[] { '0' });
					strValue = strValue.TrimEnd(new char[] { ',' });
					strValue = strValue.TrimEnd(new char[] { '.' });
					strValue = strValue.Replace(',','.');
					return strValue;
				}
			}
		}

		#endregion

		#region ..ctor

		/// <summary>
		/// Initialisiert ein neues Geraetekosten2_Field
		/// </summary>
		/// <param name="givenOrder">Position bezogen auf den Struct-Parent</param>
        public Geraetekosten2_Field(int givenOrder)
        {
            Order = givenOrder;
        }

        #endregion    
    }
}
