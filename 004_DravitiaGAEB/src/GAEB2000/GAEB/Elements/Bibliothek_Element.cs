using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.Bibliothek;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Bibliothek_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "Bibliothek";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public Name_Field Name { get; set; }

		//Field
		public Bez_Field Bez { get; set; }

		//Field
		public Datum_Field Datum { get; set; }

		//Field
		public Art_Field Art { get; set; }

		//Element
		public List<BibGlied_Element> BibGlied { get; set; }

		//Element
		public BibGruppe_Element BibGruppe { get; set; }

		public override bool Valid()
		{
			if (Name != null && !Name.Valid())
				return false;
			if (Bez != null && !Bez.Valid())
				return false;
			if (Datum != null && !Datum.Valid())
				return false;
			if (Art != null && !Art.Valid())
				return false;
			if (BibGlied != null)
				if (BibGlied.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (BibGruppe != null && !BibGruppe.Valid())
				return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (Name != null)
				keys.Add(new KeyValuePair<int, string>(Name.Order, "Name"));
			if (Bez != null)
				keys.Add(new KeyValuePair<int, string>(Bez.Order, "Bez"));
			if (Datum != null)
				keys.Add(new KeyValuePair<int, string>(Datum.Order, "Datum"));
			if (Art != null)
				keys.Add(new KeyValuePair<int, string>(Art.Order, "Art"));
			if (BibGlied != null)
				keys.AddRange(BibGlied.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "BibGlied")));
			if (BibGruppe != null)
				keys.Add(new KeyValuePair<int, string>(BibGruppe.Order, "BibGruppe"));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "Bibliothek")) return false;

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
			if (Name != null) returnValue.Add(Name);
			if (Bez != null) returnValue.Add(Bez);
			if (Datum != null) returnValue.Add(Datum);
			if (Art != null) returnValue.Add(Art);
			if (BibGlied != null) returnValue.AddRange(BibGlied);
			if (BibGruppe != null) returnValue.Add(BibGruppe);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public Bibliothek_Element(int GivenOrder)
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
			returnValue.Name = "Bibliothek";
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
			Name = null;
			Bez = null;
			Datum = null;
			Art = null;
			BibGlied = null;
			BibGruppe = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "Name", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Name
					Name = new Name_Field(++MyElementOrder);
					Name.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Bez", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Bez
					Bez = new Bez_Field(++MyElementOrder);
					Bez.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Datum", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Datum
					Datum = new Datum_Field(++MyElementOrder);
					Datum.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Art", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Art
					Art = new Art_Field(++MyElementOrder);
					Art.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "BibGlied", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element BibGlied
					if (BibGlied == null)
						BibGlied = new List<BibGlied_Element>();
					BibGlied.Add(new BibGlied_Element(++MyElementOrder));
					BibGlied[BibGlied.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "BibGruppe", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element BibGruppe
					BibGruppe = new BibGruppe_Element(++MyElementOrder);
					BibGruppe.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}
			}
		}
	}
}
