using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.Katalog;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Katalog_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "Katalog";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public DP_Field DP { get; set; }

		//Element
		public KatDIN277_Element KatDIN277 { get; set; }

		//Element
		public KatKgr_Element KatKgr { get; set; }

		//Element
		public KatKtr_Element KatKtr { get; set; }

		//Element
		public KatLB_Element KatLB { get; set; }

		//Element
		public KatLkt_Element KatLkt { get; set; }

		//Element
		public KatMeEinheit_Element KatMeEinheit { get; set; }

		//Element
		public KatWaehrung_Element KatWaehrung { get; set; }

		public override bool Valid()
		{
			if (DP != null && !DP.Valid())
				return false;
			if (KatDIN277 != null && !KatDIN277.Valid())
				return false;
			if (KatKgr != null && !KatKgr.Valid())
				return false;
			if (KatKtr != null && !KatKtr.Valid())
				return false;
			if (KatLB != null && !KatLB.Valid())
				return false;
			if (KatLkt != null && !KatLkt.Valid())
				return false;
			if (KatMeEinheit != null && !KatMeEinheit.Valid())
				return false;
			if (KatWaehrung != null && !KatWaehrung.Valid())
				return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (DP != null)
				keys.Add(new KeyValuePair<int, string>(DP.Order, "DP"));
			if (KatDIN277 != null)
				keys.Add(new KeyValuePair<int, string>(KatDIN277.Order, "KatDIN277"));
			if (KatKgr != null)
				keys.Add(new KeyValuePair<int, string>(KatKgr.Order, "KatKgr"));
			if (KatKtr != null)
				keys.Add(new KeyValuePair<int, string>(KatKtr.Order, "KatKtr"));
			if (KatLB != null)
				keys.Add(new KeyValuePair<int, string>(KatLB.Order, "KatLB"));
			if (KatLkt != null)
				keys.Add(new KeyValuePair<int, string>(KatLkt.Order, "KatLkt"));
			if (KatMeEinheit != null)
				keys.Add(new KeyValuePair<int, string>(KatMeEinheit.Order, "KatMeEinheit"));
			if (KatWaehrung != null)
				keys.Add(new KeyValuePair<int, string>(KatWaehrung.Order, "KatWaehrung"));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "Katalog")) return false;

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
			if (KatDIN277 != null) returnValue.Add(KatDIN277);
			if (KatKgr != null) returnValue.Add(KatKgr);
			if (KatKtr != null) returnValue.Add(KatKtr);
			if (KatLB != null) returnValue.Add(KatLB);
			if (KatLkt != null) returnValue.Add(KatLkt);
			if (KatMeEinheit != null) returnValue.Add(KatMeEinheit);
			if (KatWaehrung != null) returnValue.Add(KatWaehrung);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public Katalog_Element(int GivenOrder)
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
			returnValue.Name = "Katalog";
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
			KatDIN277 = null;
			KatKgr = null;
			KatKtr = null;
			KatLB = null;
			KatLkt = null;
			KatMeEinheit = null;
			KatWaehrung = null;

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

				if (string.Equals(obj.Name, "KatDIN277", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element KatDIN277
					KatDIN277 = new KatDIN277_Element(++MyElementOrder);
					KatDIN277.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "KatKgr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element KatKgr
					KatKgr = new KatKgr_Element(++MyElementOrder);
					KatKgr.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "KatKtr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element KatKtr
					KatKtr = new KatKtr_Element(++MyElementOrder);
					KatKtr.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "KatLB", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element KatLB
					KatLB = new KatLB_Element(++MyElementOrder);
					KatLB.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "KatLkt", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element KatLkt
					KatLkt = new KatLkt_Element(++MyElementOrder);
					KatLkt.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "KatMeEinheit", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element KatMeEinheit
					KatMeEinheit = new KatMeEinheit_Element(++MyElementOrder);
					KatMeEinheit.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "KatWaehrung", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element KatWaehrung
					KatWaehrung = new KatWaehrung_Element(++MyElementOrder);
					KatWaehrung.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}
			}
		}
	}
}
