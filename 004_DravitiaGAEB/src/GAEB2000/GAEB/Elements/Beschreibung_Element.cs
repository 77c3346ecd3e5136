using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.Beschreibung;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Beschreibung_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "Beschreibung";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Element
		public STLBBau_Element STLBBau { get; set; }

		//Field
		public StLNr_Field StLNr { get; set; }

		//Field
		public TLKNr_Field TLKNr { get; set; }

		//Field
		public LangtextTA_Field LangtextTA { get; set; }

		//Field
		public LangtextTB_Field LangtextTB { get; set; }

		//Field
		public Langtext_Field Langtext { get; set; }

		//Field
		public KurztextTA_Field KurztextTA { get; set; }

		//Field
		public Kurztext_Field Kurztext { get; set; }

		//Field
		public List<ExtDat_Field> ExtDat { get; set; }

		public override bool Valid()
		{
			if (STLBBau != null && !STLBBau.Valid())
				return false;
			if (StLNr != null && !StLNr.Valid())
				return false;
			if (TLKNr != null && !TLKNr.Valid())
				return false;
			if (LangtextTA != null && !LangtextTA.Valid())
				return false;
			if (LangtextTB != null && !LangtextTB.Valid())
				return false;
			if (Langtext != null && !Langtext.Valid())
				return false;
			if (KurztextTA != null && !KurztextTA.Valid())
				return false;
			if (Kurztext != null && !Kurztext.Valid())
				return false;
			if (ExtDat != null)
				if (ExtDat.Any(CurrentElement => !CurrentElement.Valid()))
					return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (STLBBau != null)
				keys.Add(new KeyValuePair<int, string>(STLBBau.Order, "STLBBau"));
			if (StLNr != null)
				keys.Add(new KeyValuePair<int, string>(StLNr.Order, "StLNr"));
			if (TLKNr != null)
				keys.Add(new KeyValuePair<int, string>(TLKNr.Order, "TLKNr"));
			if (LangtextTA != null)
				keys.Add(new KeyValuePair<int, string>(LangtextTA.Order, "LangtextTA"));
			if (LangtextTB != null)
				keys.Add(new KeyValuePair<int, string>(LangtextTB.Order, "LangtextTB"));
			if (Langtext != null)
				keys.Add(new KeyValuePair<int, string>(Langtext.Order, "Langtext"));
			if (KurztextTA != null)
				keys.Add(new KeyValuePair<int, string>(KurztextTA.Order, "KurztextTA"));
			if (Kurztext != null)
				keys.Add(new KeyValuePair<int, string>(Kurztext.Order, "Kurztext"));
			if (ExtDat != null)
				keys.AddRange(ExtDat.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "ExtDat")));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "Beschreibung")) return false;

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
			if (STLBBau != null) returnValue.Add(STLBBau);
			if (StLNr != null) returnValue.Add(StLNr);
			if (TLKNr != null) returnValue.Add(TLKNr);
			if (LangtextTA != null) returnValue.Add(LangtextTA);
			if (LangtextTB != null) returnValue.Add(LangtextTB);
			if (Langtext != null) returnValue.Add(Langtext);
			if (KurztextTA != null) returnValue.Add(KurztextTA);
			if (Kurztext != null) returnValue.Add(Kurztext);
			if (ExtDat != null) returnValue.AddRange(ExtDat);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public Beschreibung_Element(int GivenOrder)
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
			returnValue.Name = "Beschreibung";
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
			STLBBau = null;
			StLNr = null;
			TLKNr = null;
			LangtextTA = null;
			LangtextTB = null;
			Langtext = null;
			KurztextTA = null;
			Kurztext = null;
			ExtDat = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "STLBBau", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element STLBBau
					STLBBau = new STLBBau_Element(++MyElementOrder);
					STLBBau.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "StLNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field StLNr
					StLNr = new StLNr_Field(++MyElementOrder);
					StLNr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "TLKNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field TLKNr
					TLKNr = new TLKNr_Field(++MyElementOrder);
					TLKNr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "LangtextTA", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field LangtextTA
					LangtextTA = new LangtextTA_Field(++MyElementOrder);
					LangtextTA.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "LangtextTB", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field LangtextTB
					LangtextTB = new LangtextTB_Field(++MyElementOrder);
					LangtextTB.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Langtext", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000LangtextRaw)
				{
					//Setting the Field Langtext
					Langtext = new Langtext_Field(++MyElementOrder);
					Langtext.Value = (GAEB2000LangtextRaw)obj;
					continue;
				}

				if (string.Equals(obj.Name, "Langtext", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Langtext
					Langtext = new Langtext_Field(++MyElementOrder);
					Langtext.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "KurztextTA", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field KurztextTA
					KurztextTA = new KurztextTA_Field(++MyElementOrder);
					KurztextTA.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Kurztext", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Kurztext
					Kurztext = new Kurztext_Field(++MyElementOrder);
					Kurztext.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ExtDat", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ExtDat
					if (ExtDat == null)
						ExtDat = new List<ExtDat_Field>();
					ExtDat.Add(new ExtDat_Field(++MyElementOrder));
					ExtDat[ExtDat.Count - 1].SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}
			}
		}
	}
}
