using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class LV_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "LV";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Element
		public LVInfo_Element LVInfo { get; set; }

		//Element
		public List<AusfBeschr_Element> AusfBeschr { get; set; }

		//Element
		public List<Hinweis_Element> Hinweis { get; set; }

		//Element
		public List<LVBereich_Element> LVBereich { get; set; }

		//Element
		public List<Position_Element> Position { get; set; }

		//Element
		public List<ZuschlPosition_Element> ZuschlPosition { get; set; }

		//Element
		public List<LosGr_Element> LosGr { get; set; }

		public override bool Valid()
		{
			if (LVInfo != null && !LVInfo.Valid())
				return false;
			if (AusfBeschr != null)
				if (AusfBeschr.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (Hinweis != null)
				if (Hinweis.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (LVBereich != null)
				if (LVBereich.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (Position != null)
				if (Position.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (ZuschlPosition != null)
				if (ZuschlPosition.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (LosGr != null)
				if (LosGr.Any(CurrentElement => !CurrentElement.Valid()))
					return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (LVInfo != null)
				keys.Add(new KeyValuePair<int, string>(LVInfo.Order, "LVInfo"));
			if (AusfBeschr != null)
				keys.AddRange(AusfBeschr.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "AusfBeschr")));
			if (Hinweis != null)
				keys.AddRange(Hinweis.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "Hinweis")));
			if (LVBereich != null)
				keys.AddRange(LVBereich.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "LVBereich")));
			if (Position != null)
				keys.AddRange(Position.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "Position")));
			if (ZuschlPosition != null)
				keys.AddRange(ZuschlPosition.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "ZuschlPosition")));
			if (LosGr != null)
				keys.AddRange(LosGr.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "LosGr")));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "LV")) return false;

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
			if (LVInfo != null) returnValue.Add(LVInfo);
			if (AusfBeschr != null) returnValue.AddRange(AusfBeschr);
			if (Hinweis != null) returnValue.AddRange(Hinweis);
			if (LVBereich != null) returnValue.AddRange(LVBereich);
			if (Position != null) returnValue.AddRange(Position);
			if (ZuschlPosition != null) returnValue.AddRange(ZuschlPosition);
			if (LosGr != null) returnValue.AddRange(LosGr);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public LV_Element(int GivenOrder)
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
			returnValue.Name = "LV";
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
			LVInfo = null;
			AusfBeschr = null;
			Hinweis = null;
			LVBereich = null;
			Position = null;
			ZuschlPosition = null;
			LosGr = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "LVInfo", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element LVInfo
					LVInfo = new LVInfo_Element(++MyElementOrder);
					LVInfo.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "AusfBeschr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element AusfBeschr
					if (AusfBeschr == null)
						AusfBeschr = new List<AusfBeschr_Element>();
					AusfBeschr.Add(new AusfBeschr_Element(++MyElementOrder));
					AusfBeschr[AusfBeschr.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "Hinweis", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element Hinweis
					if (Hinweis == null)
						Hinweis = new List<Hinweis_Element>();
					Hinweis.Add(new Hinweis_Element(++MyElementOrder));
					Hinweis[Hinweis.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "LVBereich", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element LVBereich
					if (LVBereich == null)
						LVBereich = new List<LVBereich_Element>();
					LVBereich.Add(new LVBereich_Element(++MyElementOrder));
					LVBereich[LVBereich.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "Position", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element Position
					if (Position == null)
						Position = new List<Position_Element>();
					Position.Add(new Position_Element(++MyElementOrder));
					Position[Position.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "ZuschlPosition", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element ZuschlPosition
					if (ZuschlPosition == null)
						ZuschlPosition = new List<ZuschlPosition_Element>();
					ZuschlPosition.Add(new ZuschlPosition_Element(++MyElementOrder));
					ZuschlPosition[ZuschlPosition.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "LosGr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element LosGr
					if (LosGr == null)
						LosGr = new List<LosGr_Element>();
					LosGr.Add(new LosGr_Element(++MyElementOrder));
					LosGr[LosGr.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}
			}
		}
	}
}
