using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.KatLkt;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class KatLkt_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "KatLkt";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public Name_Field Name { get; set; }

		//Field
		public Bez_Field Bez { get; set; }

		//Field
		public Datum_Field Datum { get; set; }

		//Element
		public List<KatGlied_Element> KatGlied { get; set; }

		//Element
		public LktGruppe_Element LktGruppe { get; set; }

		public override bool Valid()
		{
			if (Name != null && !Name.Valid())
				return false;
			if (Bez != null && !Bez.Valid())
				return false;
			if (Datum != null && !Datum.Valid())
				return false;
			if (KatGlied != null)
				if (KatGlied.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (LktGruppe != null && !LktGruppe.Valid())
				return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (Name != null)
				keys.Add(new KeyValuePair<int, string>(Name.Order, "Name"));
			if (Bez != null)
				keys.Add(new KeyValuePair<int, string>(Bez.Order, "Bez"));
			if (Datum != null)
				keys.Add(new KeyValuePair<int, string>(Datum.Order, "Datum"));
			if (KatGlied != null)
				keys.AddRange(KatGlied.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "KatGlied")));
			if (LktGruppe != null)
				keys.Add(new KeyValuePair<int, string>(LktGruppe.Order, "LktGruppe"));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "KatLkt")) return false;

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
			if (KatGlied != null) returnValue.AddRange(KatGlied);
			if (LktGruppe != null) returnValue.Add(LktGruppe);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public KatLkt_Element(int GivenOrder)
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
			returnValue.Name = "KatLkt";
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
			KatGlied = null;
			LktGruppe = null;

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

				if (string.Equals(obj.Name, "KatGlied", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element KatGlied
					if (KatGlied == null)
						KatGlied = new List<KatGlied_Element>();
					KatGlied.Add(new KatGlied_Element(++MyElementOrder));
					KatGlied[KatGlied.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "LktGruppe", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element LktGruppe
					LktGruppe = new LktGruppe_Element(++MyElementOrder);
					LktGruppe.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}
			}
		}
	}
}
