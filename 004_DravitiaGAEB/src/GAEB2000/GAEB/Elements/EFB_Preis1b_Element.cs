using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.EFB_Preis1b;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class EFB_Preis1b_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "EFB_Preis1b";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Element
		public Angebot1b_Element Angebot1b { get; set; }

		//Element
		public KalkLohn1b_Element KalkLohn1b { get; set; }

		//Field
		public ZusText1b_Field ZusText1b { get; set; }

		public override bool Valid()
		{
			if (Angebot1b != null && !Angebot1b.Valid())
				return false;
			if (KalkLohn1b != null && !KalkLohn1b.Valid())
				return false;
			if (ZusText1b != null && !ZusText1b.Valid())
				return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (Angebot1b != null)
				keys.Add(new KeyValuePair<int, string>(Angebot1b.Order, "Angebot1b"));
			if (KalkLohn1b != null)
				keys.Add(new KeyValuePair<int, string>(KalkLohn1b.Order, "KalkLohn1b"));
			if (ZusText1b != null)
				keys.Add(new KeyValuePair<int, string>(ZusText1b.Order, "ZusText1b"));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "EFB_Preis1b")) return false;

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
			if (Angebot1b != null) returnValue.Add(Angebot1b);
			if (KalkLohn1b != null) returnValue.Add(KalkLohn1b);
			if (ZusText1b != null) returnValue.Add(ZusText1b);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public EFB_Preis1b_Element(int GivenOrder)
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
			returnValue.Name = "EFB_Preis1b";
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
			Angebot1b = null;
			KalkLohn1b = null;
			ZusText1b = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "Angebot1b", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element Angebot1b
					Angebot1b = new Angebot1b_Element(++MyElementOrder);
					Angebot1b.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "KalkLohn1b", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element KalkLohn1b
					KalkLohn1b = new KalkLohn1b_Element(++MyElementOrder);
					KalkLohn1b.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "ZusText1b", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ZusText1b
					ZusText1b = new ZusText1b_Field(++MyElementOrder);
					ZusText1b.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}
			}
		}
	}
}
