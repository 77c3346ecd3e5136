using System.CodeDom.Compiler;
using Dravitia.GAEB.ANTLR;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.ZusText
{
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class ExtDat_Field : GAEB_Struct
	{
		public override string GetName()
		{
			return "ExtDat";
		}
		public ExtDatName_Field ExtDatName { get; set; }
		public ExtDatBeschr_Field ExtDatBeschr { get; set; }
		public override bool Valid()
		{
			return _Valid(); 
		}
		private bool _Valid()
		{
			if (ExtDatName == null) return false;
			if (!ExtDatName.Valid()) return false;
			if(ExtDatBeschr!=null && !ExtDatBeschr.Valid()) return false;

			List<string> fieldOrder = new List<string>();
			if(ExtDatName!=null) fieldOrder.Add("ExtDatName");
			if(ExtDatBeschr!=null) fieldOrder.Add("ExtDatBeschr");
			if(!StructureOrderValidator.ValidateStructure(fieldOrder.Aggregate("", (Current, CurrentField) => Current + CurrentField), "ExtDat")) return false;
			return true;
		}
		public override string ToString()
		{
			return "" + (ExtDatName?.ToString().Replace("|", "\\|") ?? string.Empty) + "|" + (ExtDatBeschr?.ToString().Replace("|", "\\|") ?? string.Empty);
		}
		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}
		public override void SetFromString(string ValueToSet)
		{
			List<string> concatenationFields = new List<string>();
			// Splitten an den Trennern
			IEnumerable<string> splittedObject = Regex.Split(ValueToSet, @"\|");
			// zusammenfügen der Werten, die mit einem Escape Character versehen wurden
			foreach(string curValue in splittedObject)
			{
				if(concatenationFields.Count == 0){
					concatenationFields.Add(curValue);
					continue;
				}
				// check if last Element ended with escape character
				if(concatenationFields[concatenationFields.Count -1].Length > 0 && concatenationFields[concatenationFields.Count -1][concatenationFields[concatenationFields.Count -1].Length - 1] == '\\')
				{
					concatenationFields[concatenationFields.Count-1] = concatenationFields[concatenationFields.Count-1].Substring(0, concatenationFields[concatenationFields.Count-1].Length - 1) + "|" + curValue;
				}
				else
				{
					concatenationFields.Add(curValue);
				}
			}

			if(concatenationFields.Count != 2) return;
			ExtDatName = new ExtDatName_Field(1);
			ExtDatName.SetFromString(concatenationFields[0]);
			ExtDatBeschr = new ExtDatBeschr_Field(2);
			ExtDatBeschr.SetFromString(concatenationFields[1]);
		}
		#region Factory
		public ExtDat_Field(int GivenOrder)
		{
			this.Order = GivenOrder;
		}
		#endregion
	}
}
