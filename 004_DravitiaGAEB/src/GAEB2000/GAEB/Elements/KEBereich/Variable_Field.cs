using System.CodeDom.Compiler;
using System.Collections.Generic;
using System;
using System.Text.RegularExpressions;
using System.Linq;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KEBereich
{
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Variable_Field : GAEB_Struct
	{
		public override string GetName()
		{
			return "Variable";
		}

		public Name_Field Name { get; set; }

		public Bez_Field Bez { get; set; }

		public Ansatz_Field Ansatz { get; set; }

		public Wert_Field Wert { get; set; }

		public ME_Field ME { get; set; }

		public Art_Field Art { get; set; }

		public CADId_Field CADId { get; set; }

		public override bool Valid()
		{
			return _Valid();
		}

		private bool _Valid()
		{
			if (Name == null)
				{ return false; }
			if (!Name.Valid())
			{ return false; }
			if (Bez != null && !Bez.Valid())
			{ return false; }
			if (Ansatz != null && !Ansatz.Valid())
			{ return false; }
			if (Wert != null && !Wert.Valid())
			{ return false; }
			if (ME == null)
				{ return false; }
			if (!ME.Valid())
			{ return false; }
			if (Art != null && !Art.Valid())
			{ return false; }
			if (CADId != null && !CADId.Valid())
			{ return false; }

			var structureOrder = new List<string>();

			if (Name!= null)
				structureOrder.Add("Name");
			if (Bez!= null)
				structureOrder.Add("Bez");
			if (Ansatz!= null)
				structureOrder.Add("Ansatz");
			if (Wert!= null)
				structureOrder.Add("Wert");
			if (ME!= null)
				structureOrder.Add("ME");
			if (Art!= null)
				structureOrder.Add("Art");
			if (CADId!= null)
				structureOrder.Add("CADId");



			if (!ANTLR.StructureOrderValidator.ValidateStructure(structureOrder.Aggregate("", (Current, CurrentField) => Current + CurrentField), "Variable"))
				{ return false; }



			return true;
		}

		public override string ToString()
		{
			return ""
				+ (Name?.ToString().Replace("|", @"\|") ?? string.Empty) + "|" 
				+ (Bez?.ToString().Replace("|", @"\|") ?? string.Empty) + "|" 
				+ (Ansatz?.ToString().Replace("|", @"\|") ?? string.Empty) + "|" 
				+ (Wert?.ToString().Replace("|", @"\|") ?? string.Empty) + "|" 
				+ (ME?.ToString().Replace("|", @"\|") ?? string.Empty) + "|" 
				+ (Art?.ToString().Replace("|", @"\|") ?? string.Empty) + "|" 
				+ (CADId?.ToString().Replace("|", @"\|") ?? string.Empty);
		}

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		public override void SetFromString(string ValueToSet)
		{
			var splittedString = new List<string>();

			foreach	(var SplittedField in Regex.Split(ValueToSet, @"\|"))
			
			{
				if (splittedString.Count == 0)
					splittedString.Add(SplittedField);
				else if (splittedString[splittedString.Count-1].Length > 0 && splittedString[splittedString.Count-1][splittedString[splittedString.Count-1].Length-1] == '\\')
					splittedString[splittedString.Count-1] = splittedString[splittedString.Count-1].Substring(0, splittedString[splittedString.Count-1].Length-1) + "|"+SplittedField;
				else
					splittedString.Add(SplittedField);
			}

			if (splittedString.Count != 7)
				return;

			Name = new Name_Field(1);
			Name.SetFromString(splittedString[0]);

			Bez = new Bez_Field(2);
			Bez.SetFromString(splittedString[1]);

			Ansatz = new Ansatz_Field(3);
			Ansatz.SetFromString(splittedString[2]);

			Wert = new Wert_Field(4);
			Wert.SetFromString(splittedString[3]);

			ME = new ME_Field(5);
			ME.SetFromString(splittedString[4]);

			Art = new Art_Field(6);
			Art.SetFromString(splittedString[5]);

			CADId = new CADId_Field(7);
			CADId.SetFromString(splittedString[6]);

		}

		public Variable_Field(int GivenOrder)
		{
				Order = GivenOrder;
		}
	}
}
