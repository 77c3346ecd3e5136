namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Beschreibung
{
	using System.CodeDom.Compiler;
	using System.Linq;
	using System;
	using System.Collections.Generic;

	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class ExtDat_Field : GAEB_Struct
	{
		public override string GetName()
		{
			return "ExtDat";
		}

		public ExtDatName_Field ExtDatName
		{
			get;
			set;
		}

		public ExtDatBeschr_Field ExtDatBeschr
		{
			get;
			set;
		}

		public override bool Valid()
		{
			return _Valid();
		}

		private bool _Valid()
		{
			if(ExtDatName == null)
			{
				return false;
			}
			else if(!ExtDatName.Valid())
			{
				return false;
			}
			if(ExtDatBeschr != null && !ExtDatBeschr.Valid()) { return false; }

			var valOrder = new List<string>();
			if(ExtDatName != null)
			{
				valOrder.Add("ExtDatName");
			}
			if(ExtDatBeschr != null)
			{
				valOrder.Add("ExtDatBeschr");
			}
			if(!Dravitia.GAEB.ANTLR.StructureOrderValidator.ValidateStructure(valOrder.Aggregate("", (Current, CurrentField) => Current + CurrentField), "ExtDat"))
			{
				return false;
			}
			return true;
		}

		public override string ToString()
		{
			return $"{ExtDatName?.ToString().Replace("|", @"\|") ?? string.Empty}|{ExtDatBeschr?.ToString().Replace("|", @"\|") ?? string.Empty}";
		}

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		public override void SetFromString(string ValueToSet)
		{
			var fields = new List<string>();
			var splitFields = System.Text.RegularExpressions.Regex.Split(ValueToSet, @"\|");
			foreach(var currentString in splitFields)
			{
				if(fields.Count == 0)
				{
					fields.Add(currentString);
				}
				else
				{
					if(fields[fields.Count - 1].Length > 0 && fields[fields.Count - 1][fields[fields.Count - 1].Length - 1] == '\\')
					{
						fields[fields.Count - 1] = fields[fields.Count - 1].Substring(0, fields[fields.Count - 1].Length - 1) + "|" + currentString;
					}
					else
					{
						fields.Add(currentString);
					}
				}
			}
			if(fields.Count != 2)
			{
				return;
			}
			ExtDatName = new ExtDatName_Field(1);
			ExtDatName.SetFromString(fields[0]);
			ExtDatBeschr = new ExtDatBeschr_Field(2);
			ExtDatBeschr.SetFromString(fields[1]);
		}

		public ExtDat_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
}
