using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.AG;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class AG_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "AG";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Element
		public Adresse_Element Adresse { get; set; }

		//Field
		public DVNr_Field DVNr { get; set; }

		//Field
		public VergNr_Field VergNr { get; set; }

		//Field
		public DebitorNr_Field DebitorNr { get; set; }

		//Field
		public ArtStaat_Field ArtStaat { get; set; }

		//Field
		public NameStaat_Field NameStaat { get; set; }

		//Element
		public List<ZusText_Element> ZusText { get; set; }

		public override bool Valid()
		{
			if (Adresse != null && !Adresse.Valid())
				return false;
			if (DVNr != null && !DVNr.Valid())
				return false;
			if (VergNr != null && !VergNr.Valid())
				return false;
			if (DebitorNr != null && !DebitorNr.Valid())
				return false;
			if (ArtStaat != null && !ArtStaat.Valid())
				return false;
			if (NameStaat != null && !NameStaat.Valid())
				return false;
			if (ZusText != null)
				if (ZusText.Any(CurrentElement => !CurrentElement.Valid()))
					return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (Adresse != null)
				keys.Add(new KeyValuePair<int, string>(Adresse.Order, "Adresse"));
			if (DVNr != null)
				keys.Add(new KeyValuePair<int, string>(DVNr.Order, "DVNr"));
			if (VergNr != null)
				keys.Add(new KeyValuePair<int, string>(VergNr.Order, "VergNr"));
			if (DebitorNr != null)
				keys.Add(new KeyValuePair<int, string>(DebitorNr.Order, "DebitorNr"));
			if (ArtStaat != null)
				keys.Add(new KeyValuePair<int, string>(ArtStaat.Order, "ArtStaat"));
			if (NameStaat != null)
				keys.Add(new KeyValuePair<int, string>(NameStaat.Order, "NameStaat"));
			if (ZusText != null)
				keys.AddRange(ZusText.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "ZusText")));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "AG")) return false;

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
			if (DVNr != null) returnValue.Add(DVNr);
			if (VergNr != null) returnValue.Add(VergNr);
			if (DebitorNr != null) returnValue.Add(DebitorNr);
			if (ArtStaat != null) returnValue.Add(ArtStaat);
			if (NameStaat != null) returnValue.Add(NameStaat);
			if (ZusText != null) returnValue.AddRange(ZusText);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public AG_Element(int GivenOrder)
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
			returnValue.Name = "AG";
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
			DVNr = null;
			VergNr = null;
			DebitorNr = null;
			ArtStaat = null;
			NameStaat = null;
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

				if (string.Equals(obj.Name, "DVNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field DVNr
					DVNr = new DVNr_Field(++MyElementOrder);
					DVNr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "VergNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field VergNr
					VergNr = new VergNr_Field(++MyElementOrder);
					VergNr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "DebitorNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field DebitorNr
					DebitorNr = new DebitorNr_Field(++MyElementOrder);
					DebitorNr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ArtStaat", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ArtStaat
					ArtStaat = new ArtStaat_Field(++MyElementOrder);
					ArtStaat.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "NameStaat", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field NameStaat
					NameStaat = new NameStaat_Field(++MyElementOrder);
					NameStaat.SetFromString(((GAEB2000FieldRaw)obj).Content);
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
