using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.AusfOrt;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class AusfOrt_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "AusfOrt";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Element
		public Adresse_Element Adresse { get; set; }

		//Field
		public AusfOrtIdNr_Field AusfOrtIdNr { get; set; }

		//Field
		public AusfOrtName_Field AusfOrtName { get; set; }

		//Element
		public List<ZusText_Element> ZusText { get; set; }

		public override bool Valid()
		{
			if (Adresse != null && !Adresse.Valid())
				return false;
			if (AusfOrtIdNr != null && !AusfOrtIdNr.Valid())
				return false;
			if (AusfOrtName != null && !AusfOrtName.Valid())
				return false;
			if (ZusText != null)
				if (ZusText.Any(CurrentElement => !CurrentElement.Valid()))
					return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (Adresse != null)
				keys.Add(new KeyValuePair<int, string>(Adresse.Order, "Adresse"));
			if (AusfOrtIdNr != null)
				keys.Add(new KeyValuePair<int, string>(AusfOrtIdNr.Order, "AusfOrtIdNr"));
			if (AusfOrtName != null)
				keys.Add(new KeyValuePair<int, string>(AusfOrtName.Order, "AusfOrtName"));
			if (ZusText != null)
				keys.AddRange(ZusText.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "ZusText")));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "AusfOrt")) return false;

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
			if (Adresse != null) returnValue.Add(Adresse);
			if (AusfOrtIdNr != null) returnValue.Add(AusfOrtIdNr);
			if (AusfOrtName != null) returnValue.Add(AusfOrtName);
			if (ZusText != null) returnValue.AddRange(ZusText);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public AusfOrt_Element(int GivenOrder)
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
			returnValue.Name = "AusfOrt";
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
			Adresse = null;
			AusfOrtIdNr = null;
			AusfOrtName = null;
			ZusText = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "Adresse", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element Adresse
					Adresse = new Adresse_Element(++MyElementOrder);
					Adresse.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "AusfOrtIdNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field AusfOrtIdNr
					AusfOrtIdNr = new AusfOrtIdNr_Field(++MyElementOrder);
					AusfOrtIdNr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "AusfOrtName", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field AusfOrtName
					AusfOrtName = new AusfOrtName_Field(++MyElementOrder);
					AusfOrtName.SetFromString(((GAEB2000FieldRaw)obj).Content);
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
