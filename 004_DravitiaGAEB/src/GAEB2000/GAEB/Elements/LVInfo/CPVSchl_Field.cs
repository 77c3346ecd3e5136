using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.RegularExpressions;
using Dravitia.GAEB.ANTLR;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.LVInfo
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class CPVSchl_Field : GAEB_Struct
    {
        public override string GetName()
        {
            return "CPVSchl";
        }
        public CPVZahl_Field CPVZahl { get; set; }
        public CPVText_Field CPVText { get; set; }
        public override bool Valid()
        {
            return this._Valid();
        }
        private bool _Valid()
        {
			// is there a child node?
			if (CPVZahl == null)
			{
				return false;
			}
			// is the child node valid?
			if (!CPVZahl.Valid())
			{
				return false;
			}
			// is there a child node?
			if (CPVText == null)
			{
				return false;
			}
			// is the child node valid?
			if (!CPVText.Valid())
			{
				return false;
			}
			var fieldOrder = new List<string>();
			if (CPVZahl != null)
			{
				fieldOrder.Add("CPVZahl");
			}
			if (CPVText != null)
			{
				fieldOrder.Add("CPVText");
			}
			var fieldString = fieldOrder.Aggregate("", (Current, CurrentField) => Current + CurrentField);
			var antlrResult = StructureOrderValidator.ValidateStructure(fieldString, "CPVSchl");
			if (!antlrResult)
			{
				return false;
			}
							return true;
		}
		public override string ToString()
		{
			string result = "";
			result += (CPVZahl?.ToString().Replace("|", "\\|") ?? string.Empty) + "|";
			result += CPVText?.ToString().Replace("|", "\\|") ?? string.Empty;
			return result;
		}
		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}
		public override void SetFromString(string ValueToSet)
		{
			var arrOfFields = new List<string>();
			var arr = Regex.Split(ValueToSet, "\\|");
			foreach (var s in arr)
			{
				if (arrOfFields.Count == 0)
				{
					arrOfFields.Add(s);
				}
				else if (arrOfFields[arrOfFields.Count - 1].Length > 0 && arrOfFields[arrOfFields.Count - 1][arrOfFields[arrOfFields.Count - 1].Length - 1] == '\\')
				{
					arrOfFields[arrOfFields.Count - 1] = arrOfFields[arrOfFields.Count - 1].Substring(0, arrOfFields[arrOfFields.Count - 1].Length - 1) + "|" + s;
				}
				else
				{
					arrOfFields.Add(s);
				}
			}
			if (arrOfFields.Count == 2)
			{
				CPVZahl = new CPVZahl_Field(1);
				CPVZahl.SetFromString(arrOfFields[0]);
				CPVText = new CPVText_Field(2);
				CPVText.SetFromString(arrOfFields[1]);
			}
		}
		public CPVSchl_Field(int GivenOrder)
		{
			this.Order = GivenOrder;
		}
	}
}
