using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.LVKatInfo;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class LVKatInfo_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "LVKatInfo";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public Name_Field Name { get; set; }

		//Field
		public Inhalt_Field Inhalt { get; set; }

		//Field
		public Wae_Field Wae { get; set; }

		//Field
		public List<WaeBez_Field> WaeBez { get; set; }

		//Field
		public LVKatDatum_Field LVKatDatum { get; set; }

		public override bool Valid()
		{
			if (Name != null && !Name.Valid())
				return false;
			if (Inhalt != null && !Inhalt.Valid())
				return false;
			if (Wae != null && !Wae.Valid())
				return false;
			if (WaeBez != null)
				if (WaeBez.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (LVKatDatum != null && !LVKatDatum.Valid())
				return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (Name != null)
				keys.Add(new KeyValuePair<int, string>(Name.Order, "Name"));
			if (Inhalt != null)
				keys.Add(new KeyValuePair<int, string>(Inhalt.Order, "Inhalt"));
			if (Wae != null)
				keys.Add(new KeyValuePair<int, string>(Wae.Order, "Wae"));
			if (WaeBez != null)
				keys.AddRange(WaeBez.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "WaeBez")));
			if (LVKatDatum != null)
				keys.Add(new KeyValuePair<int, string>(LVKatDatum.Order, "LVKatDatum"));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "LVKatInfo")) return false;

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
			if (Inhalt != null) returnValue.Add(Inhalt);
			if (Wae != null) returnValue.Add(Wae);
			if (WaeBez != null) returnValue.AddRange(WaeBez);
			if (LVKatDatum != null) returnValue.Add(LVKatDatum);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public LVKatInfo_Element(int GivenOrder)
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
			returnValue.Name = "LVKatInfo";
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
			Inhalt = null;
			Wae = null;
			WaeBez = null;
			LVKatDatum = null;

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

				if (string.Equals(obj.Name, "Inhalt", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Inhalt
					Inhalt = new Inhalt_Field(++MyElementOrder);
					Inhalt.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Wae", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Wae
					Wae = new Wae_Field(++MyElementOrder);
					Wae.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "WaeBez", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field WaeBez
					if (WaeBez == null)
						WaeBez = new List<WaeBez_Field>();
					WaeBez.Add(new WaeBez_Field(++MyElementOrder));
					WaeBez[WaeBez.Count - 1].SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "LVKatDatum", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field LVKatDatum
					LVKatDatum = new LVKatDatum_Field(++MyElementOrder);
					LVKatDatum.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}
			}
		}
	}
}
