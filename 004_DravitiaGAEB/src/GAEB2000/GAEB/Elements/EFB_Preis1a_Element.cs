using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.EFB_Preis1a;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class EFB_Preis1a_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "EFB_Preis1a";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Element
		public KalkLohn1a_Element KalkLohn1a { get; set; }

		//Element
		public Zuschlag1a_Element Zuschlag1a { get; set; }

		//Element
		public Angebot1a_Element Angebot1a { get; set; }

		//Field
		public ZusText1a_Field ZusText1a { get; set; }

		public override bool Valid()
		{
			if (KalkLohn1a != null && !KalkLohn1a.Valid())
				return false;
			if (Zuschlag1a != null && !Zuschlag1a.Valid())
				return false;
			if (Angebot1a != null && !Angebot1a.Valid())
				return false;
			if (ZusText1a != null && !ZusText1a.Valid())
				return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (KalkLohn1a != null)
				keys.Add(new KeyValuePair<int, string>(KalkLohn1a.Order, "KalkLohn1a"));
			if (Zuschlag1a != null)
				keys.Add(new KeyValuePair<int, string>(Zuschlag1a.Order, "Zuschlag1a"));
			if (Angebot1a != null)
				keys.Add(new KeyValuePair<int, string>(Angebot1a.Order, "Angebot1a"));
			if (ZusText1a != null)
				keys.Add(new KeyValuePair<int, string>(ZusText1a.Order, "ZusText1a"));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "EFB_Preis1a")) return false;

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
			if (KalkLohn1a != null) returnValue.Add(KalkLohn1a);
			if (Zuschlag1a != null) returnValue.Add(Zuschlag1a);
			if (Angebot1a != null) returnValue.Add(Angebot1a);
			if (ZusText1a != null) returnValue.Add(ZusText1a);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public EFB_Preis1a_Element(int GivenOrder)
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
			returnValue.Name = "EFB_Preis1a";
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
			KalkLohn1a = null;
			Zuschlag1a = null;
			Angebot1a = null;
			ZusText1a = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "KalkLohn1a", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element KalkLohn1a
					KalkLohn1a = new KalkLohn1a_Element(++MyElementOrder);
					KalkLohn1a.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "Zuschlag1a", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element Zuschlag1a
					Zuschlag1a = new Zuschlag1a_Element(++MyElementOrder);
					Zuschlag1a.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "Angebot1a", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element Angebot1a
					Angebot1a = new Angebot1a_Element(++MyElementOrder);
					Angebot1a.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "ZusText1a", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ZusText1a
					ZusText1a = new ZusText1a_Field(++MyElementOrder);
					ZusText1a.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}
			}
		}
	}
}
