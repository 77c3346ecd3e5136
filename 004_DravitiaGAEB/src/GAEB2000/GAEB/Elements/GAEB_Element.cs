using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class GAEB_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "GAEB";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Element
		public GAEBInfo_Element GAEBInfo { get; set; }

		//Element
		public PrjInfo_Element PrjInfo { get; set; }

		//Element
		public Ablaufplanung_Element Ablaufplanung { get; set; }

		//Element
		public Bestellung_Element Bestellung { get; set; }

		//Element
		public Katalog_Element Katalog { get; set; }

		//Element
		public KostErm_Element KostErm { get; set; }

		//Element
		public LVKatalog_Element LVKatalog { get; set; }

		//Element
		public Raumbuch_Element Raumbuch { get; set; }

		//Element
		public Rechnung_Element Rechnung { get; set; }

		//Element
		public Vergabe_Element Vergabe { get; set; }

		//Element
		public List<ZusText_Element> ZusText { get; set; }

		public override bool Valid()
		{
			if (GAEBInfo != null && !GAEBInfo.Valid())
				return false;
			if (PrjInfo != null && !PrjInfo.Valid())
				return false;
			if (Ablaufplanung != null && !Ablaufplanung.Valid())
				return false;
			if (Bestellung != null && !Bestellung.Valid())
				return false;
			if (Katalog != null && !Katalog.Valid())
				return false;
			if (KostErm != null && !KostErm.Valid())
				return false;
			if (LVKatalog != null && !LVKatalog.Valid())
				return false;
			if (Raumbuch != null && !Raumbuch.Valid())
				return false;
			if (Rechnung != null && !Rechnung.Valid())
				return false;
			if (Vergabe != null && !Vergabe.Valid())
				return false;
			if (ZusText != null)
				if (ZusText.Any(CurrentElement => !CurrentElement.Valid()))
					return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (GAEBInfo != null)
				keys.Add(new KeyValuePair<int, string>(GAEBInfo.Order, "GAEBInfo"));
			if (PrjInfo != null)
				keys.Add(new KeyValuePair<int, string>(PrjInfo.Order, "PrjInfo"));
			if (Ablaufplanung != null)
				keys.Add(new KeyValuePair<int, string>(Ablaufplanung.Order, "Ablaufplanung"));
			if (Bestellung != null)
				keys.Add(new KeyValuePair<int, string>(Bestellung.Order, "Bestellung"));
			if (Katalog != null)
				keys.Add(new KeyValuePair<int, string>(Katalog.Order, "Katalog"));
			if (KostErm != null)
				keys.Add(new KeyValuePair<int, string>(KostErm.Order, "KostErm"));
			if (LVKatalog != null)
				keys.Add(new KeyValuePair<int, string>(LVKatalog.Order, "LVKatalog"));
			if (Raumbuch != null)
				keys.Add(new KeyValuePair<int, string>(Raumbuch.Order, "Raumbuch"));
			if (Rechnung != null)
				keys.Add(new KeyValuePair<int, string>(Rechnung.Order, "Rechnung"));
			if (Vergabe != null)
				keys.Add(new KeyValuePair<int, string>(Vergabe.Order, "Vergabe"));
			if (ZusText != null)
				keys.AddRange(ZusText.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "ZusText")));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "GAEB")) return false;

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
			if (GAEBInfo != null) returnValue.Add(GAEBInfo);
			if (PrjInfo != null) returnValue.Add(PrjInfo);
			if (Ablaufplanung != null) returnValue.Add(Ablaufplanung);
			if (Bestellung != null) returnValue.Add(Bestellung);
			if (Katalog != null) returnValue.Add(Katalog);
			if (KostErm != null) returnValue.Add(KostErm);
			if (LVKatalog != null) returnValue.Add(LVKatalog);
			if (Raumbuch != null) returnValue.Add(Raumbuch);
			if (Rechnung != null) returnValue.Add(Rechnung);
			if (Vergabe != null) returnValue.Add(Vergabe);
			if (ZusText != null) returnValue.AddRange(ZusText);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public GAEB_Element()
		{
		}

		public GAEB_Element(int GivenOrder)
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
			returnValue.Name = "GAEB";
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
			GAEBInfo = null;
			PrjInfo = null;
			Ablaufplanung = null;
			Bestellung = null;
			Katalog = null;
			KostErm = null;
			LVKatalog = null;
			Raumbuch = null;
			Rechnung = null;
			Vergabe = null;
			ZusText = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "GAEBInfo", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element GAEBInfo
					GAEBInfo = new GAEBInfo_Element(++MyElementOrder);
					GAEBInfo.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "PrjInfo", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element PrjInfo
					PrjInfo = new PrjInfo_Element(++MyElementOrder);
					PrjInfo.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "Ablaufplanung", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element Ablaufplanung
					Ablaufplanung = new Ablaufplanung_Element(++MyElementOrder);
					Ablaufplanung.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "Bestellung", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element Bestellung
					Bestellung = new Bestellung_Element(++MyElementOrder);
					Bestellung.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "Katalog", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element Katalog
					Katalog = new Katalog_Element(++MyElementOrder);
					Katalog.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "KostErm", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element KostErm
					KostErm = new KostErm_Element(++MyElementOrder);
					KostErm.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "LVKatalog", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element LVKatalog
					LVKatalog = new LVKatalog_Element(++MyElementOrder);
					LVKatalog.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "Raumbuch", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element Raumbuch
					Raumbuch = new Raumbuch_Element(++MyElementOrder);
					Raumbuch.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "Rechnung", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element Rechnung
					Rechnung = new Rechnung_Element(++MyElementOrder);
					Rechnung.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "Vergabe", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element Vergabe
					Vergabe = new Vergabe_Element(++MyElementOrder);
					Vergabe.SetFromRawObject((GAEB2000ElementRaw)obj);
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
