using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.KatMeEinheit;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class KatMeEinheit_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "KatMeEinheit";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public Name_Field Name { get; set; }

		//Field
		public Bez_Field Bez { get; set; }

		//Field
		public Datum_Field Datum { get; set; }

		//Field
		public List<MeEinheit_Field> MeEinheit { get; set; }

		public override bool Valid()
		{
			if (Name != null && !Name.Valid())
				return false;
			if (Bez != null && !Bez.Valid())
				return false;
			if (Datum != null && !Datum.Valid())
				return false;
			if (MeEinheit != null)
				if (MeEinheit.Any(CurrentElement => !CurrentElement.Valid()))
					return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (Name != null)
				keys.Add(new KeyValuePair<int, string>(Name.Order, "Name"));
			if (Bez != null)
				keys.Add(new KeyValuePair<int, string>(Bez.Order, "Bez"));
			if (Datum != null)
				keys.Add(new KeyValuePair<int, string>(Datum.Order, "Datum"));
			if (MeEinheit != null)
				keys.AddRange(MeEinheit.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "MeEinheit")));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "KatMeEinheit")) return false;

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
			if (MeEinheit != null) returnValue.AddRange(MeEinheit);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public KatMeEinheit_Element(int GivenOrder)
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
			returnValue.Name = "KatMeEinheit";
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
			MeEinheit = null;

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

				if (string.Equals(obj.Name, "MeEinheit", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field MeEinheit
					if (MeEinheit == null)
						MeEinheit = new List<MeEinheit_Field>();
					MeEinheit.Add(new MeEinheit_Field(++MyElementOrder));
					MeEinheit[MeEinheit.Count - 1].SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}
			}
		}
	}
}
