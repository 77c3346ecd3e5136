using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.EFB_Preis1c;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class EFB_Preis1c_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "EFB_Preis1c";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Element
		public VLohn1c_Element VLohn1c { get; set; }

		//Element
		public Zuschlag1c_Element Zuschlag1c { get; set; }

		//Element
		public Angebot1c_Element Angebot1c { get; set; }

		//Field
		public ZusText1c_Field ZusText1c { get; set; }

		public override bool Valid()
		{
			if (VLohn1c != null && !VLohn1c.Valid())
				return false;
			if (Zuschlag1c != null && !Zuschlag1c.Valid())
				return false;
			if (Angebot1c != null && !Angebot1c.Valid())
				return false;
			if (ZusText1c != null && !ZusText1c.Valid())
				return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (VLohn1c != null)
				keys.Add(new KeyValuePair<int, string>(VLohn1c.Order, "VLohn1c"));
			if (Zuschlag1c != null)
				keys.Add(new KeyValuePair<int, string>(Zuschlag1c.Order, "Zuschlag1c"));
			if (Angebot1c != null)
				keys.Add(new KeyValuePair<int, string>(Angebot1c.Order, "Angebot1c"));
			if (ZusText1c != null)
				keys.Add(new KeyValuePair<int, string>(ZusText1c.Order, "ZusText1c"));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "EFB_Preis1c")) return false;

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
			if (VLohn1c != null) returnValue.Add(VLohn1c);
			if (Zuschlag1c != null) returnValue.Add(Zuschlag1c);
			if (Angebot1c != null) returnValue.Add(Angebot1c);
			if (ZusText1c != null) returnValue.Add(ZusText1c);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public EFB_Preis1c_Element(int GivenOrder)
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
			returnValue.Name = "EFB_Preis1c";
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
			VLohn1c = null;
			Zuschlag1c = null;
			Angebot1c = null;
			ZusText1c = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "VLohn1c", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element VLohn1c
					VLohn1c = new VLohn1c_Element(++MyElementOrder);
					VLohn1c.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "Zuschlag1c", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element Zuschlag1c
					Zuschlag1c = new Zuschlag1c_Element(++MyElementOrder);
					Zuschlag1c.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "Angebot1c", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element Angebot1c
					Angebot1c = new Angebot1c_Element(++MyElementOrder);
					Angebot1c.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "ZusText1c", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ZusText1c
					ZusText1c = new ZusText1c_Field(++MyElementOrder);
					ZusText1c.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}
			}
		}
	}
}
