using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.LohnAend;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class LohnAend_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "LohnAend";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public BezBezugLohn_Field BezBezugLohn { get; set; }

		//Field
		public MindPrAnteil_Field MindPrAnteil { get; set; }

		//Field
		public List<LosGrNr_Field> LosGrNr { get; set; }

		//Field
		public List<LosNr_Field> LosNr { get; set; }

		//Element
		public List<LV_Element> LV { get; set; }

		//Field
		public List<OZ_Field> OZ { get; set; }

		//Field
		public List<LohnAendSatz_Field> LohnAendSatz { get; set; }

		public override bool Valid()
		{
			if (BezBezugLohn != null && !BezBezugLohn.Valid())
				return false;
			if (MindPrAnteil != null && !MindPrAnteil.Valid())
				return false;
			if (LosGrNr != null)
				if (LosGrNr.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (LosNr != null)
				if (LosNr.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (LV != null)
				if (LV.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (OZ != null)
				if (OZ.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (LohnAendSatz != null)
				if (LohnAendSatz.Any(CurrentElement => !CurrentElement.Valid()))
					return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (BezBezugLohn != null)
				keys.Add(new KeyValuePair<int, string>(BezBezugLohn.Order, "BezBezugLohn"));
			if (MindPrAnteil != null)
				keys.Add(new KeyValuePair<int, string>(MindPrAnteil.Order, "MindPrAnteil"));
			if (LosGrNr != null)
				keys.AddRange(LosGrNr.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "LosGrNr")));
			if (LosNr != null)
				keys.AddRange(LosNr.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "LosNr")));
			if (LV != null)
				keys.AddRange(LV.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "LV")));
			if (OZ != null)
				keys.AddRange(OZ.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "OZ")));
			if (LohnAendSatz != null)
				keys.AddRange(LohnAendSatz.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "LohnAendSatz")));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "LohnAend")) return false;

			return true;
		}

		public int HighestOrder()
		{
			if (!ContentsList().Any())
				return 0;

			return ContentsList().Max(CurrentElement => CurrentElement.Order);
		}

		public override List<GAEB_Root> ContentsList()
		{
			List<GAEB_Root> returnValue = new List<GAEB_Root>();
			if (BezBezugLohn != null) returnValue.Add(BezBezugLohn);
			if (MindPrAnteil != null) returnValue.Add(MindPrAnteil);
			if (LosGrNr != null) returnValue.AddRange(LosGrNr);
			if (LosNr != null) returnValue.AddRange(LosNr);
			if (LV != null) returnValue.AddRange(LV);
			if (OZ != null) returnValue.AddRange(OZ);
			if (LohnAendSatz != null) returnValue.AddRange(LohnAendSatz);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public LohnAend_Element(int GivenOrder)
		{
			Order = GivenOrder;
		}

		public override GAEB2000ObjectRaw GetRawObject()
		{
			return GetRawObject(null);
		}

		public override GAEB2000ObjectRaw GetRawObject(IGaeb2000OutputTransformer gaeb2000OutputTransformer)
		{
			GAEB2000ElementRaw returnValue = new GAEB2000ElementRaw();
			returnValue.Name = "LohnAend";
			var subElements = new List<GAEB2000ObjectRaw>();

			foreach (GAEB_Root content in ContentsList())
			{
				GAEB_Element_Root element = content as GAEB_Element_Root;
				if (element != null)
				{
					subElements.Add(element.GetRawObject(gaeb2000OutputTransformer));
				}
				else
				{
					GAEB_FieldStruct field = (GAEB_FieldStruct) content;
					GAEB2000FieldRaw outputRawField = new GAEB2000FieldRaw();
					outputRawField.Name = field.GetName();
					outputRawField.Content = field.ToString(gaeb2000OutputTransformer, GetName());
					subElements.Add(outputRawField);
				}
			}

			returnValue.Objects = subElements;

			return returnValue;
		}

		public override void SetFromRawObject(GAEB2000ElementRaw GivenRawObject)
		{
			//Setting the original raw element
			_originalRawElement = GivenRawObject;

			//Providing Element/Field Objects
			BezBezugLohn = null;
			MindPrAnteil = null;
			LosGrNr = null;
			LosNr = null;
			LV = null;
			OZ = null;
			LohnAendSatz = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "BezBezugLohn", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field BezBezugLohn
					BezBezugLohn = new BezBezugLohn_Field(++MyElementOrder);
					BezBezugLohn.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "MindPrAnteil", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field MindPrAnteil
					MindPrAnteil = new MindPrAnteil_Field(++MyElementOrder);
					MindPrAnteil.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "LosGrNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field LosGrNr
					if (LosGrNr == null)
						LosGrNr = new List<LosGrNr_Field>();
					LosGrNr.Add(new LosGrNr_Field(++MyElementOrder));
					LosGrNr[LosGrNr.Count - 1].SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "LosNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field LosNr
					if (LosNr == null)
						LosNr = new List<LosNr_Field>();
					LosNr.Add(new LosNr_Field(++MyElementOrder));
					LosNr[LosNr.Count - 1].SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "LV", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element LV
					if (LV == null)
						LV = new List<LV_Element>();
					LV.Add(new LV_Element(++MyElementOrder));
					LV[LV.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "OZ", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field OZ
					if (OZ == null)
						OZ = new List<OZ_Field>();
					OZ.Add(new OZ_Field(++MyElementOrder));
					OZ[OZ.Count - 1].SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "LohnAendSatz", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field LohnAendSatz
					if (LohnAendSatz == null)
						LohnAendSatz = new List<LohnAendSatz_Field>();
					LohnAendSatz.Add(new LohnAendSatz_Field(++MyElementOrder));
					LohnAendSatz[LohnAendSatz.Count - 1].SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}
			}
		}
	}
}
