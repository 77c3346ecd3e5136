using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.DIN277Gruppe;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class DIN277Gruppe_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "DIN277Gruppe";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public List<DIN277Eintr_Field> DIN277Eintr { get; set; }

		//Element
		public List<DIN277Gruppe_Element> DIN277Gruppe { get; set; }

		public override bool Valid()
		{
			if (DIN277Eintr != null)
				if (DIN277Eintr.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (DIN277Gruppe != null)
				if (DIN277Gruppe.Any(CurrentElement => !CurrentElement.Valid()))
					return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (DIN277Eintr != null)
				keys.AddRange(DIN277Eintr.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "DIN277Eintr")));
			if (DIN277Gruppe != null)
				keys.AddRange(DIN277Gruppe.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "DIN277Gruppe")));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "DIN277Gruppe")) return false;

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
			if (DIN277Eintr != null) returnValue.AddRange(DIN277Eintr);
			if (DIN277Gruppe != null) returnValue.AddRange(DIN277Gruppe);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public DIN277Gruppe_Element(int GivenOrder)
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
			returnValue.Name = "DIN277Gruppe";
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
			DIN277Eintr = null;
			DIN277Gruppe = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "DIN277Eintr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field DIN277Eintr
					if (DIN277Eintr == null)
						DIN277Eintr = new List<DIN277Eintr_Field>();
					DIN277Eintr.Add(new DIN277Eintr_Field(++MyElementOrder));
					DIN277Eintr[DIN277Eintr.Count - 1].SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "DIN277Gruppe", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element DIN277Gruppe
					if (DIN277Gruppe == null)
						DIN277Gruppe = new List<DIN277Gruppe_Element>();
					DIN277Gruppe.Add(new DIN277Gruppe_Element(++MyElementOrder));
					DIN277Gruppe[DIN277Gruppe.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}
			}
		}
	}
}
