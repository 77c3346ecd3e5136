using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.KatZuord;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class KatZuord_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "KatZuord";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public ExtDat_Field ExtDat { get; set; }

		//Field
		public KatNam_Field KatNam { get; set; }

		//Field
		public KatBez_Field KatBez { get; set; }

		//Field
		public KatSchl_Field KatSchl { get; set; }

		public override bool Valid()
		{
			if (ExtDat != null && !ExtDat.Valid())
				return false;
			if (KatNam != null && !KatNam.Valid())
				return false;
			if (KatBez != null && !KatBez.Valid())
				return false;
			if (KatSchl != null && !KatSchl.Valid())
				return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (ExtDat != null)
				keys.Add(new KeyValuePair<int, string>(ExtDat.Order, "ExtDat"));
			if (KatNam != null)
				keys.Add(new KeyValuePair<int, string>(KatNam.Order, "KatNam"));
			if (KatBez != null)
				keys.Add(new KeyValuePair<int, string>(KatBez.Order, "KatBez"));
			if (KatSchl != null)
				keys.Add(new KeyValuePair<int, string>(KatSchl.Order, "KatSchl"));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "KatZuord")) return false;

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
			if (ExtDat != null) returnValue.Add(ExtDat);
			if (KatNam != null) returnValue.Add(KatNam);
			if (KatBez != null) returnValue.Add(KatBez);
			if (KatSchl != null) returnValue.Add(KatSchl);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public KatZuord_Element(int GivenOrder)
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
			returnValue.Name = "KatZuord";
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
			ExtDat = null;
			KatNam = null;
			KatBez = null;
			KatSchl = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "ExtDat", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ExtDat
					ExtDat = new ExtDat_Field(++MyElementOrder);
					ExtDat.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "KatNam", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field KatNam
					KatNam = new KatNam_Field(++MyElementOrder);
					KatNam.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "KatBez", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field KatBez
					KatBez = new KatBez_Field(++MyElementOrder);
					KatBez.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "KatSchl", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field KatSchl
					KatSchl = new KatSchl_Field(++MyElementOrder);
					KatSchl.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}
			}
		}
	}
}
