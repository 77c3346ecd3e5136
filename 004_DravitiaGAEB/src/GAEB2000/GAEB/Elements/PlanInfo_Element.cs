using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.PlanInfo;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class PlanInfo_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "PlanInfo";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public PNummer_Field PNummer { get; set; }

		//Field
		public PBezeich_Field PBezeich { get; set; }

		//Field
		public PErsteller_Field PErsteller { get; set; }

		//Field
		public PVerantwort_Field PVerantwort { get; set; }

		//Field
		public PDatum_Field PDatum { get; set; }

		//Field
		public PRevNum_Field PRevNum { get; set; }

		//Field
		public PRevDatum_Field PRevDatum { get; set; }

		//Field
		public PLetztAktDat_Field PLetztAktDat { get; set; }

		//Field
		public PStatus_Field PStatus { get; set; }

		//Field
		public List<PIdxFeld_Field> PIdxFeld { get; set; }

		//Element
		public List<ZusText_Element> ZusText { get; set; }

		public override bool Valid()
		{
			if (PNummer != null && !PNummer.Valid())
				return false;
			if (PBezeich != null && !PBezeich.Valid())
				return false;
			if (PErsteller != null && !PErsteller.Valid())
				return false;
			if (PVerantwort != null && !PVerantwort.Valid())
				return false;
			if (PDatum != null && !PDatum.Valid())
				return false;
			if (PRevNum != null && !PRevNum.Valid())
				return false;
			if (PRevDatum != null && !PRevDatum.Valid())
				return false;
			if (PLetztAktDat != null && !PLetztAktDat.Valid())
				return false;
			if (PStatus != null && !PStatus.Valid())
				return false;
			if (PIdxFeld != null)
				if (PIdxFeld.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (ZusText != null)
				if (ZusText.Any(CurrentElement => !CurrentElement.Valid()))
					return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (PNummer != null)
				keys.Add(new KeyValuePair<int, string>(PNummer.Order, "PNummer"));
			if (PBezeich != null)
				keys.Add(new KeyValuePair<int, string>(PBezeich.Order, "PBezeich"));
			if (PErsteller != null)
				keys.Add(new KeyValuePair<int, string>(PErsteller.Order, "PErsteller"));
			if (PVerantwort != null)
				keys.Add(new KeyValuePair<int, string>(PVerantwort.Order, "PVerantwort"));
			if (PDatum != null)
				keys.Add(new KeyValuePair<int, string>(PDatum.Order, "PDatum"));
			if (PRevNum != null)
				keys.Add(new KeyValuePair<int, string>(PRevNum.Order, "PRevNum"));
			if (PRevDatum != null)
				keys.Add(new KeyValuePair<int, string>(PRevDatum.Order, "PRevDatum"));
			if (PLetztAktDat != null)
				keys.Add(new KeyValuePair<int, string>(PLetztAktDat.Order, "PLetztAktDat"));
			if (PStatus != null)
				keys.Add(new KeyValuePair<int, string>(PStatus.Order, "PStatus"));
			if (PIdxFeld != null)
				keys.AddRange(PIdxFeld.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "PIdxFeld")));
			if (ZusText != null)
				keys.AddRange(ZusText.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "ZusText")));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "PlanInfo")) return false;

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
			if (PNummer != null) returnValue.Add(PNummer);
			if (PBezeich != null) returnValue.Add(PBezeich);
			if (PErsteller != null) returnValue.Add(PErsteller);
			if (PVerantwort != null) returnValue.Add(PVerantwort);
			if (PDatum != null) returnValue.Add(PDatum);
			if (PRevNum != null) returnValue.Add(PRevNum);
			if (PRevDatum != null) returnValue.Add(PRevDatum);
			if (PLetztAktDat != null) returnValue.Add(PLetztAktDat);
			if (PStatus != null) returnValue.Add(PStatus);
			if (PIdxFeld != null) returnValue.AddRange(PIdxFeld);
			if (ZusText != null) returnValue.AddRange(ZusText);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public PlanInfo_Element(int GivenOrder)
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
			returnValue.Name = "PlanInfo";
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
			PNummer = null;
			PBezeich = null;
			PErsteller = null;
			PVerantwort = null;
			PDatum = null;
			PRevNum = null;
			PRevDatum = null;
			PLetztAktDat = null;
			PStatus = null;
			PIdxFeld = null;
			ZusText = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "PNummer", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field PNummer
					PNummer = new PNummer_Field(++MyElementOrder);
					PNummer.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "PBezeich", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field PBezeich
					PBezeich = new PBezeich_Field(++MyElementOrder);
					PBezeich.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "PErsteller", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field PErsteller
					PErsteller = new PErsteller_Field(++MyElementOrder);
					PErsteller.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "PVerantwort", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field PVerantwort
					PVerantwort = new PVerantwort_Field(++MyElementOrder);
					PVerantwort.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "PDatum", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field PDatum
					PDatum = new PDatum_Field(++MyElementOrder);
					PDatum.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "PRevNum", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field PRevNum
					PRevNum = new PRevNum_Field(++MyElementOrder);
					PRevNum.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "PRevDatum", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field PRevDatum
					PRevDatum = new PRevDatum_Field(++MyElementOrder);
					PRevDatum.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "PLetztAktDat", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field PLetztAktDat
					PLetztAktDat = new PLetztAktDat_Field(++MyElementOrder);
					PLetztAktDat.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "PStatus", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field PStatus
					PStatus = new PStatus_Field(++MyElementOrder);
					PStatus.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "PIdxFeld", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field PIdxFeld
					if (PIdxFeld == null)
						PIdxFeld = new List<PIdxFeld_Field>();
					PIdxFeld.Add(new PIdxFeld_Field(++MyElementOrder));
					PIdxFeld[PIdxFeld.Count - 1].SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ZusText", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element ZusText
					if (ZusText == null)
						ZusText = new List<ZusText_Element>();
					ZusText.Add(new ZusText_Element(++MyElementOrder));
					ZusText[ZusText.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}
			}
		}
	}
}
