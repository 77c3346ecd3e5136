using System;
using System.ComponentModel.DataAnnotations;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.ExtDatZuord
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class DP_Field : GAEB_Field_enum
    {
		#region Feldname
		/// <summary>
		/// Gibt den Namen des Feldes aus.
		/// </summary>
        public override string GetName()
        {
            return "DP";
        }
		#endregion

		#region Enumeration Types

		public enum EnumerationItems{
				
			/// <summary>
			/// 40
			/// </summary>
			_40,
				
			/// <summary>
			/// 50
			/// </summary>
			_50,
				
			/// <summary>
			/// 51
			/// </summary>
			_51,
				
			/// <summary>
			/// 61
			/// </summary>
			_61,
				
			/// <summary>
			/// 71
			/// </summary>
			_71,
				
			/// <summary>
			/// 80
			/// </summary>
			_80,
				
			/// <summary>
			/// 81
			/// </summary>
			_81,
				
			/// <summary>
			/// 82
			/// </summary>
			_82,
				
			/// <summary>
			/// 83
			/// </summary>
			_83,
				
			/// <summary>
			/// 84
			/// </summary>
			_84,
				
			/// <summary>
			/// 85
			/// </summary>
			_85,
				
			/// <summary>
			/// 86
			/// </summary>
			_86,
				
			/// <summary>
			/// 88
			/// </summary>
			_88,
				
			/// <summary>
			/// 89
			/// </summary>
			_89,
				
			/// <summary>
			/// 93
			/// </summary>
			_93,
				
			/// <summary>
			/// 94
			/// </summary>
			_94,
				
			/// <summary>
			/// 96
			/// </summary>
			_96,
				
			/// <summary>
			/// 97
			/// </summary>
			_97,
				
		}

		#endregion

		#region .Value
		private EnumerationItems? _Value;

        public EnumerationItems? Value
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
			string strResult = Value.ToString().TrimStart(new char[]{'_'});
			return strResult;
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
			if (ValueToSet == "40") {_Value = EnumerationItems._40; return;}
			if (ValueToSet == "50") {_Value = EnumerationItems._50; return;}
			if (ValueToSet == "51") {_Value = EnumerationItems._51; return;}
			if (ValueToSet == "61") {_Value = EnumerationItems._61; return;}
			if (ValueToSet == "71") {_Value = EnumerationItems._71; return;}
			if (ValueToSet == "80") {_Value = EnumerationItems._80; return;}
			if (ValueToSet == "81") {_Value = EnumerationItems._81; return;}
			if (ValueToSet == "82") {_Value = EnumerationItems._82; return;}
			if (ValueToSet == "83") {_Value = EnumerationItems._83; return;}
			if (ValueToSet == "84") {_Value = EnumerationItems._84; return;}
			if (ValueToSet == "85") {_Value = EnumerationItems._85; return;}
			if (ValueToSet == "86") {_Value = EnumerationItems._86; return;}
			if (ValueToSet == "88") {_Value = EnumerationItems._88; return;}
			if (ValueToSet == "89") {_Value = EnumerationItems._89; return;}
			if (ValueToSet == "93") {_Value = EnumerationItems._93; return;}
			if (ValueToSet == "94") {_Value = EnumerationItems._94; return;}
			if (ValueToSet == "96") {_Value = EnumerationItems._96; return;}
			if (ValueToSet == "97") {_Value = EnumerationItems._97; return;}
        }

		#endregion

		#region ..ctor

		/// <summary>
		/// Initialisiert ein neues DP_Field
		/// </summary>
		/// <param name="GivenOrder">Position bezogen auf den Struct-Parent</param>
        public DP_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }

        #endregion    
    }
}
