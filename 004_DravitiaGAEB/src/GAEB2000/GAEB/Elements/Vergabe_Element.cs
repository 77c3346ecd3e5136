using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.Vergabe;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Vergabe_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "Vergabe";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public DP_Field DP { get; set; }

		//Element
		public VergabeInfo_Element VergabeInfo { get; set; }

		//Element
		public AG_Element AG { get; set; }

		//Element
		public List<Bedarfstraeger_Element> Bedarfstraeger { get; set; }

		//Element
		public AN_Element AN { get; set; }

		//Element
		public List<AusfOrt_Element> AusfOrt { get; set; }

		//Element
		public List<BenachOrt_Element> BenachOrt { get; set; }

		//Element
		public List<ZusText_Element> ZusText { get; set; }

		//Element
		public LV_Element LV { get; set; }

		//Element
		public LohnAend_Element LohnAend { get; set; }

		//Element
		public BauVertragInfo_Element BauVertragInfo { get; set; }

		public override bool Valid()
		{
			if (DP != null && !DP.Valid())
				return false;
			if (VergabeInfo != null && !VergabeInfo.Valid())
				return false;
			if (AG != null && !AG.Valid())
				return false;
			if (Bedarfstraeger != null)
				if (Bedarfstraeger.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (AN != null && !AN.Valid())
				return false;
			if (AusfOrt != null)
				if (AusfOrt.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (BenachOrt != null)
				if (BenachOrt.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (ZusText != null)
				if (ZusText.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (LV != null && !LV.Valid())
				return false;
			if (LohnAend != null && !LohnAend.Valid())
				return false;
			if (BauVertragInfo != null && !BauVertragInfo.Valid())
				return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (DP != null)
				keys.Add(new KeyValuePair<int, string>(DP.Order, "DP"));
			if (VergabeInfo != null)
				keys.Add(new KeyValuePair<int, string>(VergabeInfo.Order, "VergabeInfo"));
			if (AG != null)
				keys.Add(new KeyValuePair<int, string>(AG.Order, "AG"));
			if (Bedarfstraeger != null)
				keys.AddRange(Bedarfstraeger.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "Bedarfstraeger")));
			if (AN != null)
				keys.Add(new KeyValuePair<int, string>(AN.Order, "AN"));
			if (AusfOrt != null)
				keys.AddRange(AusfOrt.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "AusfOrt")));
			if (BenachOrt != null)
				keys.AddRange(BenachOrt.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "BenachOrt")));
			if (ZusText != null)
				keys.AddRange(ZusText.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "ZusText")));
			if (LV != null)
				keys.Add(new KeyValuePair<int, string>(LV.Order, "LV"));
			if (LohnAend != null)
				keys.Add(new KeyValuePair<int, string>(LohnAend.Order, "LohnAend"));
			if (BauVertragInfo != null)
				keys.Add(new KeyValuePair<int, string>(BauVertragInfo.Order, "BauVertragInfo"));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "Vergabe")) return false;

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
			if (VergabeInfo != null) returnValue.Add(VergabeInfo);
			if (AG != null) returnValue.Add(AG);
			if (Bedarfstraeger != null) returnValue.AddRange(Bedarfstraeger);
			if (AN != null) returnValue.Add(AN);
			if (AusfOrt != null) returnValue.AddRange(AusfOrt);
			if (BenachOrt != null) returnValue.AddRange(BenachOrt);
			if (ZusText != null) returnValue.AddRange(ZusText);
			if (LV != null) returnValue.Add(LV);
			if (LohnAend != null) returnValue.Add(LohnAend);
			if (BauVertragInfo != null) returnValue.Add(BauVertragInfo);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public Vergabe_Element(int GivenOrder)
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
			returnValue.Name = "Vergabe";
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
			VergabeInfo = null;
			AG = null;
			Bedarfstraeger = null;
			AN = null;
			AusfOrt = null;
			BenachOrt = null;
			ZusText = null;
			LV = null;
			LohnAend = null;
			BauVertragInfo = null;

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

				if (string.Equals(obj.Name, "VergabeInfo", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element VergabeInfo
					VergabeInfo = new VergabeInfo_Element(++MyElementOrder);
					VergabeInfo.SetFromRawObject((GAEB2000ElementRaw)obj);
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

				if (string.Equals(obj.Name, "AN", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element AN
					AN = new AN_Element(++MyElementOrder);
					AN.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "AusfOrt", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element AusfOrt
					if (AusfOrt == null)
						AusfOrt = new List<AusfOrt_Element>();
					AusfOrt.Add(new AusfOrt_Element(++MyElementOrder));
					AusfOrt[AusfOrt.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "BenachOrt", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element BenachOrt
					if (BenachOrt == null)
						BenachOrt = new List<BenachOrt_Element>();
					BenachOrt.Add(new BenachOrt_Element(++MyElementOrder));
					BenachOrt[BenachOrt.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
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

				if (string.Equals(obj.Name, "BauVertragInfo", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element BauVertragInfo
					BauVertragInfo = new BauVertragInfo_Element(++MyElementOrder);
					BauVertragInfo.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}
			}
		}
	}
}
