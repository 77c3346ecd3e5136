using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Termin
{
	/// <summary>
	///<BR>
	///####################<BR>
	///Anfangsdatum bis Enddatum<BR>
	///<BR>
	///####################<BR><BR>
	///Anfangsdatum bis Enddatum<BR>
///########<BR>
///Struktur Isttermin<BR>
///IstStartDat,IstEndeDat<BR>
///<br>
///####################<BR><BR>
///      
	/// </summary>
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Isttermin_Field : GAEB_Struct
	{
		public override string GetName()
		{
			return "Isttermin";
		}

		public IstStartDat_Field IstStartDat { get; set; }

		public IstStartUhr_Field IstStartUhr { get; set; }

		public IstEndeDat_Field IstEndeDat { get; set; }

		public IstEndeUhr_Field IstEndeUhr { get; set; }

		public override bool Valid()
		{
			return _Valid();
		}

		private bool _Valid()
		{
			if (IstStartDat == null)
			{
				return false;
			}
			if (!IstStartDat.Valid())
			{
				return false;
			}
			if (IstStartUhr == null)
			{
				return false;
			}
			if (!IstStartUhr.Valid())
			{
				return false;
			}
			if (IstEndeDat == null)
			{
				return false;
			}
			if (!IstEndeDat.Valid())
			{
				return false;
			}
			if (IstEndeUhr == null)
			{
				return false;
			}
			if (!IstEndeUhr.Valid())
			{
				return false;
			}
			var validDefinitionTransfer = new List<string>();
			if (IstStartDat != null)
			{
				validDefinitionTransfer.Add("IstStartDat");
			}
			if (IstStartUhr != null)
			{
				validDefinitionTransfer.Add("IstStartUhr");
			}
			if (IstEndeDat != null)
			{
				validDefinitionTransfer.Add("IstEndeDat");
			}
			if (IstEndeUhr != null)
			{
				validDefinitionTransfer.Add("IstEndeUhr");
			}

			var definitionOrderString = validDefinitionTransfer.Aggregate("", (Current, CurrentField) => Current + CurrentField);
			return Dravitia.GAEB.ANTLR.StructureOrderValidator.ValidateStructure(definitionOrderString, "Isttermin");
		}

		public override string ToString()
		{
			return
		"" +
		(IstStartDat?.ToString().Replace("|", "\\|") ?? string.Empty) +
		"|" +
		(IstStartUhr?.ToString().Replace("|", "\\|") ?? string.Empty) +
		"|" +
		(IstEndeDat?.ToString().Replace("|", "\\|") ?? string.Empty) +
		"|" +
		(IstEndeUhr?.ToString().Replace("|", "\\|") ?? string.Empty);
		}

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		public override void SetFromString(string ValueToSet)
		{
			var unSplitDefinitions = new List<string>();
			foreach (var element in Regex.Split(ValueToSet, @"\|"))
			{
				if (unSplitDefinitions.Count == 0)
				{
					unSplitDefinitions.Add(element);
				}
				else
				{
					if (unSplitDefinitions[unSplitDefinitions.Count - 1].Length > 0 &&
						unSplitDefinitions[unSplitDefinitions.Count - 1][unSplitDefinitions[unSplitDefinitions.Count - 1].Length - 1] == '\\')
					{
						unSplitDefinitions[unSplitDefinitions.Count - 1] += "|" + element;
					}
					else
					{
						unSplitDefinitions.Add(element);
					}
				}
			}
			if (unSplitDefinitions.Count != 4)
			{
				return;
			}

			IstStartDat = new IstStartDat_Field(1);
			IstStartDat.SetFromString(unSplitDefinitions[0]);
			IstStartUhr = new IstStartUhr_Field(2);
			IstStartUhr.SetFromString(unSplitDefinitions[1]);
			IstEndeDat = new IstEndeDat_Field(3);
			IstEndeDat.SetFromString(unSplitDefinitions[2]);
			IstEndeUhr = new IstEndeUhr_Field(4);
			IstEndeUhr.SetFromString(unSplitDefinitions[3]);
		}

		public Isttermin_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
}
