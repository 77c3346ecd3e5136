using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.AblaufPlanung;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Ablaufplanung_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "Ablaufplanung";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public DP_Field DP { get; set; }

		//Element
		public PlanInfo_Element PlanInfo { get; set; }

		//Element
		public List<Kalendarium_Element> Kalendarium { get; set; }

		//Element
		public List<Bibliothek_Element> Bibliothek { get; set; }

		//Element
		public List<ExtDatZuord_Element> ExtDatZuord { get; set; }

		//Element
		public List<Vorgang_Element> Vorgang { get; set; }

		//Element
		public List<ZusText_Element> ZusText { get; set; }

		public override bool Valid()
		{
			if (DP != null && !DP.Valid())
				return false;
			if (PlanInfo != null && !PlanInfo.Valid())
				return false;
			if (Kalendarium != null)
				if (Kalendarium.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (Bibliothek != null)
				if (Bibliothek.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (ExtDatZuord != null)
				if (ExtDatZuord.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (Vorgang != null)
				if (Vorgang.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (ZusText != null)
				if (ZusText.Any(CurrentElement => !CurrentElement.Valid()))
					return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (DP != null)
				keys.Add(new KeyValuePair<int, string>(DP.Order, "DP"));
			if (PlanInfo != null)
				keys.Add(new KeyValuePair<int, string>(PlanInfo.Order, "PlanInfo"));
			if (Kalendarium != null)
				keys.AddRange(Kalendarium.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "Kalendarium")));
			if (Bibliothek != null)
				keys.AddRange(Bibliothek.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "Bibliothek")));
			if (ExtDatZuord != null)
				keys.AddRange(ExtDatZuord.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "ExtDatZuord")));
			if (Vorgang != null)
				keys.AddRange(Vorgang.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "Vorgang")));
			if (ZusText != null)
				keys.AddRange(ZusText.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "ZusText")));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "Ablaufplanung")) return false;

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
			if (DP != null) returnValue.Add(DP);
			if (PlanInfo != null) returnValue.Add(PlanInfo);
			if (Kalendarium != null) returnValue.AddRange(Kalendarium);
			if (Bibliothek != null) returnValue.AddRange(Bibliothek);
			if (ExtDatZuord != null) returnValue.AddRange(ExtDatZuord);
			if (Vorgang != null) returnValue.AddRange(Vorgang);
			if (ZusText != null) returnValue.AddRange(ZusText);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public Ablaufplanung_Element(int GivenOrder)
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
			returnValue.Name = "Ablaufplanung";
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
			DP = null;
			PlanInfo = null;
			Kalendarium = null;
			Bibliothek = null;
			ExtDatZuord = null;
			Vorgang = null;
			ZusText = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "DP", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field DP
					DP = new DP_Field(++MyElementOrder);
					DP.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "PlanInfo", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element PlanInfo
					PlanInfo = new PlanInfo_Element(++MyElementOrder);
					PlanInfo.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "Kalendarium", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element Kalendarium
					if (Kalendarium == null)
						Kalendarium = new List<Kalendarium_Element>();
					Kalendarium.Add(new Kalendarium_Element(++MyElementOrder));
					Kalendarium[Kalendarium.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "Bibliothek", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element Bibliothek
					if (Bibliothek == null)
						Bibliothek = new List<Bibliothek_Element>();
					Bibliothek.Add(new Bibliothek_Element(++MyElementOrder));
					Bibliothek[Bibliothek.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "ExtDatZuord", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element ExtDatZuord
					if (ExtDatZuord == null)
						ExtDatZuord = new List<ExtDatZuord_Element>();
					ExtDatZuord.Add(new ExtDatZuord_Element(++MyElementOrder));
					ExtDatZuord[ExtDatZuord.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "Vorgang", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element Vorgang
					if (Vorgang == null)
						Vorgang = new List<Vorgang_Element>();
					Vorgang.Add(new Vorgang_Element(++MyElementOrder));
					Vorgang[Vorgang.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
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
