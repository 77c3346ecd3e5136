using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.KalPeriode;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class KalPeriode_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "KalPeriode";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public KPIdent_Field KPIdent { get; set; }

		//Field
		public KPName_Field KPName { get; set; }

		//Field
		public KPVon_Field KPVon { get; set; }

		//Field
		public List<Tagesmodell_Field> Tagesmodell { get; set; }

		//Element
		public List<ZusText_Element> ZusText { get; set; }

		public override bool Valid()
		{
			if (KPIdent != null && !KPIdent.Valid())
				return false;
			if (KPName != null && !KPName.Valid())
				return false;
			if (KPVon != null && !KPVon.Valid())
				return false;
			if (Tagesmodell != null)
				if (Tagesmodell.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (ZusText != null)
				if (ZusText.Any(CurrentElement => !CurrentElement.Valid()))
					return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (KPIdent != null)
				keys.Add(new KeyValuePair<int, string>(KPIdent.Order, "KPIdent"));
			if (KPName != null)
				keys.Add(new KeyValuePair<int, string>(KPName.Order, "KPName"));
			if (KPVon != null)
				keys.Add(new KeyValuePair<int, string>(KPVon.Order, "KPVon"));
			if (Tagesmodell != null)
				keys.AddRange(Tagesmodell.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "Tagesmodell")));
			if (ZusText != null)
				keys.AddRange(ZusText.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "ZusText")));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "KalPeriode")) return false;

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
			if (KPIdent != null) returnValue.Add(KPIdent);
			if (KPName != null) returnValue.Add(KPName);
			if (KPVon != null) returnValue.Add(KPVon);
			if (Tagesmodell != null) returnValue.AddRange(Tagesmodell);
			if (ZusText != null) returnValue.AddRange(ZusText);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public KalPeriode_Element(int GivenOrder)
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
			returnValue.Name = "KalPeriode";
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
			KPIdent = null;
			KPName = null;
			KPVon = null;
			Tagesmodell = null;
			ZusText = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "KPIdent", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field KPIdent
					KPIdent = new KPIdent_Field(++MyElementOrder);
					KPIdent.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "KPName", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field KPName
					KPName = new KPName_Field(++MyElementOrder);
					KPName.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "KPVon", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field KPVon
					KPVon = new KPVon_Field(++MyElementOrder);
					KPVon.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Tagesmodell", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Tagesmodell
					if (Tagesmodell == null)
						Tagesmodell = new List<Tagesmodell_Field>();
					Tagesmodell.Add(new Tagesmodell_Field(++MyElementOrder));
					Tagesmodell[Tagesmodell.Count - 1].SetFromString(((GAEB2000FieldRaw)obj).Content);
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
