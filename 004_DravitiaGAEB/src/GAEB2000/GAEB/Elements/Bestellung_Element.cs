using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.Bestellung;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Bestellung_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "Bestellung";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public DP_Field DP { get; set; }

		//Element
		public BestInfo_Element BestInfo { get; set; }

		//Element
		public BestLieferant_Element BestLieferant { get; set; }

		//Element
		public BestKunde_Element BestKunde { get; set; }

		//Element
		public BestLieferort_Element BestLieferort { get; set; }

		//Element
		public List<BestPosition_Element> BestPosition { get; set; }

		public override bool Valid()
		{
			if (DP != null && !DP.Valid())
				return false;
			if (BestInfo != null && !BestInfo.Valid())
				return false;
			if (BestLieferant != null && !BestLieferant.Valid())
				return false;
			if (BestKunde != null && !BestKunde.Valid())
				return false;
			if (BestLieferort != null && !BestLieferort.Valid())
				return false;
			if (BestPosition != null)
				if (BestPosition.Any(CurrentElement => !CurrentElement.Valid()))
					return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (DP != null)
				keys.Add(new KeyValuePair<int, string>(DP.Order, "DP"));
			if (BestInfo != null)
				keys.Add(new KeyValuePair<int, string>(BestInfo.Order, "BestInfo"));
			if (BestLieferant != null)
				keys.Add(new KeyValuePair<int, string>(BestLieferant.Order, "BestLieferant"));
			if (BestKunde != null)
				keys.Add(new KeyValuePair<int, string>(BestKunde.Order, "BestKunde"));
			if (BestLieferort != null)
				keys.Add(new KeyValuePair<int, string>(BestLieferort.Order, "BestLieferort"));
			if (BestPosition != null)
				keys.AddRange(BestPosition.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "BestPosition")));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "Bestellung")) return false;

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
			if (BestInfo != null) returnValue.Add(BestInfo);
			if (BestLieferant != null) returnValue.Add(BestLieferant);
			if (BestKunde != null) returnValue.Add(BestKunde);
			if (BestLieferort != null) returnValue.Add(BestLieferort);
			if (BestPosition != null) returnValue.AddRange(BestPosition);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public Bestellung_Element(int GivenOrder)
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
			returnValue.Name = "Bestellung";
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
			BestInfo = null;
			BestLieferant = null;
			BestKunde = null;
			BestLieferort = null;
			BestPosition = null;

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

				if (string.Equals(obj.Name, "BestInfo", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element BestInfo
					BestInfo = new BestInfo_Element(++MyElementOrder);
					BestInfo.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "BestLieferant", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element BestLieferant
					BestLieferant = new BestLieferant_Element(++MyElementOrder);
					BestLieferant.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "BestKunde", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element BestKunde
					BestKunde = new BestKunde_Element(++MyElementOrder);
					BestKunde.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "BestLieferort", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element BestLieferort
					BestLieferort = new BestLieferort_Element(++MyElementOrder);
					BestLieferort.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "BestPosition", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element BestPosition
					if (BestPosition == null)
						BestPosition = new List<BestPosition_Element>();
					BestPosition.Add(new BestPosition_Element(++MyElementOrder));
					BestPosition[BestPosition.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}
			}
		}
	}
}
