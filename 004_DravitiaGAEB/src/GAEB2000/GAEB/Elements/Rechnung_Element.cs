using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.Rechnung;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Rechnung_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "Rechnung";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public DP_Field DP { get; set; }

		//Element
		public ReInfo_Element ReInfo { get; set; }

		//Element
		public AG_Element AG { get; set; }

		//Element
		public List<Bedarfstraeger_Element> Bedarfstraeger { get; set; }

		//Field
		public List<BedAnteilAbs_Field> BedAnteilAbs { get; set; }

		//Field
		public List<BedAnteilProz_Field> BedAnteilProz { get; set; }

		//Element
		public AN_Element AN { get; set; }

		//Element
		public List<ZusText_Element> ZusText { get; set; }

		//Element
		public LV_Element LV { get; set; }

		//Element
		public LohnAend_Element LohnAend { get; set; }

		public override bool Valid()
		{
			if (DP != null && !DP.Valid())
				return false;
			if (ReInfo != null && !ReInfo.Valid())
				return false;
			if (AG != null && !AG.Valid())
				return false;
			if (Bedarfstraeger != null)
				if (Bedarfstraeger.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (BedAnteilAbs != null)
				if (BedAnteilAbs.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (BedAnteilProz != null)
				if (BedAnteilProz.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (AN != null && !AN.Valid())
				return false;
			if (ZusText != null)
				if (ZusText.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (LV != null && !LV.Valid())
				return false;
			if (LohnAend != null && !LohnAend.Valid())
				return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (DP != null)
				keys.Add(new KeyValuePair<int, string>(DP.Order, "DP"));
			if (ReInfo != null)
				keys.Add(new KeyValuePair<int, string>(ReInfo.Order, "ReInfo"));
			if (AG != null)
				keys.Add(new KeyValuePair<int, string>(AG.Order, "AG"));
			if (Bedarfstraeger != null)
				keys.AddRange(Bedarfstraeger.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "Bedarfstraeger")));
			if (BedAnteilAbs != null)
				keys.AddRange(BedAnteilAbs.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "BedAnteilAbs")));
			if (BedAnteilProz != null)
				keys.AddRange(BedAnteilProz.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "BedAnteilProz")));
			if (AN != null)
				keys.Add(new KeyValuePair<int, string>(AN.Order, "AN"));
			if (ZusText != null)
				keys.AddRange(ZusText.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "ZusText")));
			if (LV != null)
				keys.Add(new KeyValuePair<int, string>(LV.Order, "LV"));
			if (LohnAend != null)
				keys.Add(new KeyValuePair<int, string>(LohnAend.Order, "LohnAend"));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "Rechnung")) return false;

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
			if (ReInfo != null) returnValue.Add(ReInfo);
			if (AG != null) returnValue.Add(AG);
			if (Bedarfstraeger != null) returnValue.AddRange(Bedarfstraeger);
			if (BedAnteilAbs != null) returnValue.AddRange(BedAnteilAbs);
			if (BedAnteilProz != null) returnValue.AddRange(BedAnteilProz);
			if (AN != null) returnValue.Add(AN);
			if (ZusText != null) returnValue.AddRange(ZusText);
			if (LV != null) returnValue.Add(LV);
			if (LohnAend != null) returnValue.Add(LohnAend);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public Rechnung_Element(int GivenOrder)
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
			returnValue.Name = "Rechnung";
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
			ReInfo = null;
			AG = null;
			Bedarfstraeger = null;
			BedAnteilAbs = null;
			BedAnteilProz = null;
			AN = null;
			ZusText = null;
			LV = null;
			LohnAend = null;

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

				if (string.Equals(obj.Name, "ReInfo", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element ReInfo
					ReInfo = new ReInfo_Element(++MyElementOrder);
					ReInfo.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "AG", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element AG
					AG = new AG_Element(++MyElementOrder);
					AG.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "Bedarfstraeger", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element Bedarfstraeger
					if (Bedarfstraeger == null)
						Bedarfstraeger = new List<Bedarfstraeger_Element>();
					Bedarfstraeger.Add(new Bedarfstraeger_Element(++MyElementOrder));
					Bedarfstraeger[Bedarfstraeger.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "BedAnteilAbs", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field BedAnteilAbs
					if (BedAnteilAbs == null)
						BedAnteilAbs = new List<BedAnteilAbs_Field>();
					BedAnteilAbs.Add(new BedAnteilAbs_Field(++MyElementOrder));
					BedAnteilAbs[BedAnteilAbs.Count - 1].SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "BedAnteilProz", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field BedAnteilProz
					if (BedAnteilProz == null)
						BedAnteilProz = new List<BedAnteilProz_Field>();
					BedAnteilProz.Add(new BedAnteilProz_Field(++MyElementOrder));
					BedAnteilProz[BedAnteilProz.Count - 1].SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "AN", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element AN
					AN = new AN_Element(++MyElementOrder);
					AN.SetFromRawObject((GAEB2000ElementRaw)obj);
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

				if (string.Equals(obj.Name, "LV", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element LV
					LV = new LV_Element(++MyElementOrder);
					LV.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "LohnAend", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element LohnAend
					LohnAend = new LohnAend_Element(++MyElementOrder);
					LohnAend.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}
			}
		}
	}
}
