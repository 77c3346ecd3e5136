using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.AN;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class AN_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "AN";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public DVNr_Field DVNr { get; set; }

		//Field
		public VergNr_Field VergNr { get; set; }

		//Field
		public KreditorNr_Field KreditorNr { get; set; }

		//Field
		public BieterNr_Field BieterNr { get; set; }

		//Field
		public ArtStaat_Field ArtStaat { get; set; }

		//Field
		public NameStaat_Field NameStaat { get; set; }

		//Field
		public ArtBranche_Field ArtBranche { get; set; }

		//Field
		public ArtBevBew_Field ArtBevBew { get; set; }

		//Field
		public ArtNU_Field ArtNU { get; set; }

		//Element
		public Adresse_Element Adresse { get; set; }

		//Element
		public BG_Element BG { get; set; }

		//Element
		public List<ZusText_Element> ZusText { get; set; }

		public override bool Valid()
		{
			if (DVNr != null && !DVNr.Valid())
				return false;
			if (VergNr != null && !VergNr.Valid())
				return false;
			if (KreditorNr != null && !KreditorNr.Valid())
				return false;
			if (BieterNr != null && !BieterNr.Valid())
				return false;
			if (ArtStaat != null && !ArtStaat.Valid())
				return false;
			if (NameStaat != null && !NameStaat.Valid())
				return false;
			if (ArtBranche != null && !ArtBranche.Valid())
				return false;
			if (ArtBevBew != null && !ArtBevBew.Valid())
				return false;
			if (ArtNU != null && !ArtNU.Valid())
				return false;
			if (Adresse != null && !Adresse.Valid())
				return false;
			if (BG != null && !BG.Valid())
				return false;
			if (ZusText != null)
				if (ZusText.Any(CurrentElement => !CurrentElement.Valid()))
					return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (DVNr != null)
				keys.Add(new KeyValuePair<int, string>(DVNr.Order, "DVNr"));
			if (VergNr != null)
				keys.Add(new KeyValuePair<int, string>(VergNr.Order, "VergNr"));
			if (KreditorNr != null)
				keys.Add(new KeyValuePair<int, string>(KreditorNr.Order, "KreditorNr"));
			if (BieterNr != null)
				keys.Add(new KeyValuePair<int, string>(BieterNr.Order, "BieterNr"));
			if (ArtStaat != null)
				keys.Add(new KeyValuePair<int, string>(ArtStaat.Order, "ArtStaat"));
			if (NameStaat != null)
				keys.Add(new KeyValuePair<int, string>(NameStaat.Order, "NameStaat"));
			if (ArtBranche != null)
				keys.Add(new KeyValuePair<int, string>(ArtBranche.Order, "ArtBranche"));
			if (ArtBevBew != null)
				keys.Add(new KeyValuePair<int, string>(ArtBevBew.Order, "ArtBevBew"));
			if (ArtNU != null)
				keys.Add(new KeyValuePair<int, string>(ArtNU.Order, "ArtNU"));
			if (Adresse != null)
				keys.Add(new KeyValuePair<int, string>(Adresse.Order, "Adresse"));
			if (BG != null)
				keys.Add(new KeyValuePair<int, string>(BG.Order, "BG"));
			if (ZusText != null)
				keys.AddRange(ZusText.Cast<ZusText_Element>().Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "ZusText")));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "AN")) return false;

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
			if (DVNr != null) returnValue.Add(DVNr);
			if (VergNr != null) returnValue.Add(VergNr);
			if (KreditorNr != null) returnValue.Add(KreditorNr);
			if (BieterNr != null) returnValue.Add(BieterNr);
			if (ArtStaat != null) returnValue.Add(ArtStaat);
			if (NameStaat != null) returnValue.Add(NameStaat);
			if (ArtBranche != null) returnValue.Add(ArtBranche);
			if (ArtBevBew != null) returnValue.Add(ArtBevBew);
			if (ArtNU != null) returnValue.Add(ArtNU);
			if (Adresse != null) returnValue.Add(Adresse);
			if (BG != null) returnValue.Add(BG);
			if (ZusText != null) returnValue.AddRange(ZusText);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}


		public AN_Element(int GivenOrder)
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
			returnValue.Name = "AN";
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
			if (DVNr != null)
				DVNr = null;
			if (VergNr != null)
				VergNr = null;
			if (KreditorNr != null)
				KreditorNr = null;
			if (BieterNr != null)
				BieterNr = null;
			if (ArtStaat != null)
				ArtStaat = null;
			if (NameStaat != null)
				NameStaat = null;
			if (ArtBranche != null)
				ArtBranche = null;
			if (ArtBevBew != null)
				ArtBevBew = null;
			if (ArtNU != null)
				ArtNU = null;
			if (Adresse != null)
				Adresse = null;
			if (BG != null)
				BG = null;
			if (ZusText != null)
				ZusText = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "DVNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field DVNr
					DVNr = new DVNr_Field(++MyElementOrder);
					GAEB2000FieldRaw gaeb2000FieldObject = (GAEB2000FieldRaw)obj;
					DVNr.SetFromString(gaeb2000FieldObject.Content);
					continue;
				}

				if (string.Equals(obj.Name, "VergNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field VergNr
					VergNr = new VergNr_Field(++MyElementOrder);
					GAEB2000FieldRaw gaeb2000FieldObject = (GAEB2000FieldRaw)obj;
					VergNr.SetFromString(gaeb2000FieldObject.Content);
					continue;
				}

				if (string.Equals(obj.Name, "KreditorNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field KreditorNr
					KreditorNr = new KreditorNr_Field(++MyElementOrder);
					GAEB2000FieldRaw gaeb2000FieldObject = (GAEB2000FieldRaw)obj;
					KreditorNr.SetFromString(gaeb2000FieldObject.Content);
					continue;
				}

				if (string.Equals(obj.Name, "BieterNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field BieterNr
					BieterNr = new BieterNr_Field(++MyElementOrder);
					GAEB2000FieldRaw gaeb2000FieldObject = (GAEB2000FieldRaw)obj;
					BieterNr.SetFromString(gaeb2000FieldObject.Content);
					continue;
				}

				if (string.Equals(obj.Name, "ArtStaat", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ArtStaat
					ArtStaat = new ArtStaat_Field(++MyElementOrder);
					GAEB2000FieldRaw gaeb2000FieldObject = (GAEB2000FieldRaw)obj;
					ArtStaat.SetFromString(gaeb2000FieldObject.Content);
					continue;
				}

				if (string.Equals(obj.Name, "NameStaat", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field NameStaat
					NameStaat = new NameStaat_Field(++MyElementOrder);
					GAEB2000FieldRaw gaeb2000FieldObject = (GAEB2000FieldRaw)obj;
					NameStaat.SetFromString(gaeb2000FieldObject.Content);
					continue;
				}

				if (string.Equals(obj.Name, "ArtBranche", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ArtBranche
					ArtBranche = new ArtBranche_Field(++MyElementOrder);
					GAEB2000FieldRaw gaeb2000FieldObject = (GAEB2000FieldRaw)obj;
					ArtBranche.SetFromString(gaeb2000FieldObject.Content);
					continue;
				}

				if (string.Equals(obj.Name, "ArtBevBew", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ArtBevBew
					ArtBevBew = new ArtBevBew_Field(++MyElementOrder);
					GAEB2000FieldRaw gaeb2000FieldObject = (GAEB2000FieldRaw)obj;
					ArtBevBew.SetFromString(gaeb2000FieldObject.Content);
					continue;
				}

				if (string.Equals(obj.Name, "ArtNU", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ArtNU
					ArtNU = new ArtNU_Field(++MyElementOrder);
					GAEB2000FieldRaw gaeb2000FieldObject = (GAEB2000FieldRaw)obj;
					ArtNU.SetFromString(gaeb2000FieldObject.Content);
					continue;
				}

				if (string.Equals(obj.Name, "Adresse", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element Adresse
					Adresse = new Adresse_Element(++MyElementOrder);
					Adresse.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "BG", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element BG
					BG = new BG_Element(++MyElementOrder);
					BG.SetFromRawObject((GAEB2000ElementRaw)obj);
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
