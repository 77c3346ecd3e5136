using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.Artikel;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Artikel_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "Artikel";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public Marke_Field Marke { get; set; }

		//Field
		public ArtNr_Field ArtNr { get; set; }

		//Field
		public ArtKurztext_Field ArtKurztext { get; set; }

		//Element
		public List<ZusText_Element> ZusText { get; set; }

		public override bool Valid()
		{
			if (Marke != null && !Marke.Valid())
				return false;
			if (ArtNr != null && !ArtNr.Valid())
				return false;
			if (ArtKurztext != null && !ArtKurztext.Valid())
				return false;
			if (ZusText != null)
				if (ZusText.Any(CurrentElement => !CurrentElement.Valid()))
					return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (Marke != null)
				keys.Add(new KeyValuePair<int, string>(Marke.Order, "Marke"));
			if (ArtNr != null)
				keys.Add(new KeyValuePair<int, string>(ArtNr.Order, "ArtNr"));
			if (ArtKurztext != null)
				keys.Add(new KeyValuePair<int, string>(ArtKurztext.Order, "ArtKurztext"));
			if (ZusText != null)
				keys.AddRange(ZusText.Cast<ZusText_Element>().Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "ZusText")));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "Artikel")) return false;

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
			if (Marke != null) returnValue.Add(Marke);
			if (ArtNr != null) returnValue.Add(ArtNr);
			if (ArtKurztext != null) returnValue.Add(ArtKurztext);
			if (ZusText != null) returnValue.AddRange(ZusText);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}


		public Artikel_Element(int GivenOrder)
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
			returnValue.Name = "Artikel";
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
			if (Marke != null)
				Marke = null;
			if (ArtNr != null)
				ArtNr = null;
			if (ArtKurztext != null)
				ArtKurztext = null;
			if (ZusText != null)
				ZusText = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "Marke", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Marke
					Marke = new Marke_Field(++MyElementOrder);
					GAEB2000FieldRaw gaeb2000FieldObject = (GAEB2000FieldRaw)obj;
					Marke.SetFromString(gaeb2000FieldObject.Content);
					continue;
				}

				if (string.Equals(obj.Name, "ArtNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ArtNr
					ArtNr = new ArtNr_Field(++MyElementOrder);
					GAEB2000FieldRaw gaeb2000FieldObject = (GAEB2000FieldRaw)obj;
					ArtNr.SetFromString(gaeb2000FieldObject.Content);
					continue;
				}

				if (string.Equals(obj.Name, "ArtKurztext", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ArtKurztext
					ArtKurztext = new ArtKurztext_Field(++MyElementOrder);
					GAEB2000FieldRaw gaeb2000FieldObject = (GAEB2000FieldRaw)obj;
					ArtKurztext.SetFromString(gaeb2000FieldObject.Content);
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
