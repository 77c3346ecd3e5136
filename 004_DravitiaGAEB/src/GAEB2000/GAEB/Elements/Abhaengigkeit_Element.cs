using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.Abhaengigkeit;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Abhaengigkeit_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "Abhaengigkeit";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public VIdent_Field VIdent { get; set; }

		//Field
		public AbhgTyp_Field AbhgTyp { get; set; }

		//Field
		public VZA_Field VZA { get; set; }

		//Field
		public VZeiteinheit_Field VZeiteinheit { get; set; }

		//Field
		public VZAmax_Field VZAmax { get; set; }

		public override bool Valid()
		{
			if (VIdent != null && !VIdent.Valid())
				return false;
			if (AbhgTyp != null && !AbhgTyp.Valid())
				return false;
			if (VZA != null && !VZA.Valid())
				return false;
			if (VZeiteinheit != null && !VZeiteinheit.Valid())
				return false;
			if (VZAmax != null && !VZAmax.Valid())
				return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (VIdent != null)
				keys.Add(new KeyValuePair<int, string>(VIdent.Order, "VIdent"));
			if (AbhgTyp != null)
				keys.Add(new KeyValuePair<int, string>(AbhgTyp.Order, "AbhgTyp"));
			if (VZA != null)
				keys.Add(new KeyValuePair<int, string>(VZA.Order, "VZA"));
			if (VZeiteinheit != null)
				keys.Add(new KeyValuePair<int, string>(VZeiteinheit.Order, "VZeiteinheit"));
			if (VZAmax != null)
				keys.Add(new KeyValuePair<int, string>(VZAmax.Order, "VZAmax"));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "Abhaengigkeit")) return false;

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
			if (VIdent != null) returnValue.Add(VIdent);
			if (AbhgTyp != null) returnValue.Add(AbhgTyp);
			if (VZA != null) returnValue.Add(VZA);
			if (VZeiteinheit != null) returnValue.Add(VZeiteinheit);
			if (VZAmax != null) returnValue.Add(VZAmax);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public Abhaengigkeit_Element(int GivenOrder)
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
			returnValue.Name = "Abhaengigkeit";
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
			VIdent = null;
			AbhgTyp = null;
			VZA = null;
			VZeiteinheit = null;
			VZAmax = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "VIdent", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field VIdent
					VIdent = new VIdent_Field(++MyElementOrder);
					VIdent.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "AbhgTyp", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field AbhgTyp
					AbhgTyp = new AbhgTyp_Field(++MyElementOrder);
					AbhgTyp.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "VZA", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field VZA
					VZA = new VZA_Field(++MyElementOrder);
					VZA.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "VZeiteinheit", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field VZeiteinheit
					VZeiteinheit = new VZeiteinheit_Field(++MyElementOrder);
					VZeiteinheit.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "VZAmax", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field VZAmax
					VZAmax = new VZAmax_Field(++MyElementOrder);
					VZAmax.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}
			}
		}
	}
}
