using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.ExtDatZuord
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class ExtDat_Field: GAEB_Struct
    {
		#region Struktur Name

		/// <summary>
		/// Gibt den Namen der Structure aus
		/// </summary>
		public override string GetName()
		{
			return "ExtDat";
		}

		#endregion

        public ExtDatName_Field ExtDatName { get; set; }
        public ExtDatBeschr_Field ExtDatBeschr { get; set; }

		#region .Valid()
		/// <summary>
		/// Prüft, ob der Struct gültig ist
		/// </summary>
		public override bool Valid()
		{
			return _Valid();
		}

        private bool _Valid()
        {
			if (ExtDatName == null) return false;
			if (!ExtDatName.Valid()) return false;
			if (ExtDatBeschr != null && !ExtDatBeschr.Valid()) return false;

			List<string> currentFields = new List<string>();
			if (ExtDatName != null) currentFields.Add("ExtDatName");
			if (ExtDatBeschr != null) currentFields.Add("ExtDatBeschr");
			if (!Dravitia.GAEB.ANTLR.StructureOrderValidator.ValidateStructure(currentFields.Aggregate("", (Current, CurrentField) => Current + CurrentField), "ExtDat"))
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
			string strReturn = "";
			strReturn += "" + (ExtDatName?.ToString().Replace("|", "\\|") ?? string.Empty) + "|";
			strReturn += (ExtDatBeschr?.ToString().Replace("|", "\\|") ?? string.Empty);
            return strReturn;
        }

        #endregion

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		#region .SetFromString(ValueToSet)

		/// <summary>
		/// Setzt den Wert dieser Struktur von einem String aus, falls möglich
		/// </summary>
        public override void SetFromString(string ValueToSet)
        {
			//Den String mit der aktuellen Trennzeichenfolge parsen
			var valueToSetList = new List<string>();
			var strList = Regex.Split(ValueToSet, @"\|");
			foreach (var curStr in strList)
			{
				if (valueToSetList.Count == 0)
				{
					valueToSetList.Add(curStr);
				}
				//Handelt es sich um ein Escaped Trennzeichen
				else if (valueToSetList[valueToSetList.Count - 1].Length > 0 && valueToSetList[valueToSetList.Count - 1][valueToSetList[valueToSetList.Count - 1].Length - 1] == '\\')
				{
					//Dann das ursprüngliche Trennzeichen wieder hinzufügen und den ersten Teil des nächsten Strings,
					//bis zum nächsten Trennzeichen wieder danach stellen
					valueToSetList[valueToSetList.Count - 1] = valueToSetList[valueToSetList.Count - 1].Substring(0, valueToSetList[valueToSetList.Count - 1].Length - 1) + "|" + curStr;
				}
				else // Ansonsten einfach den nächsten String zur Liste hinzufügen
				{
					valueToSetList.Add(curStr);
				}
			}

			//Nun die einzelnen Indizes in die entsprechenden Properties setzen, sind es zu wenig, tut sich nichts
			if (valueToSetList.Count != 2) return;

			ExtDatName = new ExtDatName_Field(1);
			ExtDatName.SetFromString(valueToSetList[0]);

			ExtDatBeschr = new ExtDatBeschr_Field(2);
			ExtDatBeschr.SetFromString(valueToSetList[1]);
        }

		#endregion

		#region ..ctor

		/// <summary>
		/// Initialisiert ein neues ExtDat_Field
		/// </summary>
		/// <param name="GivenOrder">Position bezogen auf den Struct-Parent</param>
        public ExtDat_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }

        #endregion    
    }
}
