using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.Termin;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Termin_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "Termin";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public VStartDat_Field VStartDat { get; set; }

		//Field
		public VStartUhr_Field VStartUhr { get; set; }

		//Field
		public VEndeDat_Field VEndeDat { get; set; }

		//Field
		public VEndeUhr_Field VEndeUhr { get; set; }

		//Field
		public VDauer_Field VDauer { get; set; }

		//Field
		public VDauerDim_Field VDauerDim { get; set; }

		//Field
		public KalIdent_Field KalIdent { get; set; }

		//Field
		public FreierPuffer_Field FreierPuffer { get; set; }

		//Field
		public GesamtPuffer_Field GesamtPuffer { get; set; }

		//Field
		public List<Isttermin_Field> Isttermin { get; set; }

		public override bool Valid()
		{
			if (VStartDat != null && !VStartDat.Valid())
				return false;
			if (VStartUhr != null && !VStartUhr.Valid())
				return false;
			if (VEndeDat != null && !VEndeDat.Valid())
				return false;
			if (VEndeUhr != null && !VEndeUhr.Valid())
				return false;
			if (VDauer != null && !VDauer.Valid())
				return false;
			if (VDauerDim != null && !VDauerDim.Valid())
				return false;
			if (KalIdent != null && !KalIdent.Valid())
				return false;
			if (FreierPuffer != null && !FreierPuffer.Valid())
				return false;
			if (GesamtPuffer != null && !GesamtPuffer.Valid())
				return false;
			if (Isttermin != null)
				if (Isttermin.Any(CurrentElement => !CurrentElement.Valid()))
					return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (VStartDat != null)
				keys.Add(new KeyValuePair<int, string>(VStartDat.Order, "VStartDat"));
			if (VStartUhr != null)
				keys.Add(new KeyValuePair<int, string>(VStartUhr.Order, "VStartUhr"));
			if (VEndeDat != null)
				keys.Add(new KeyValuePair<int, string>(VEndeDat.Order, "VEndeDat"));
			if (VEndeUhr != null)
				keys.Add(new KeyValuePair<int, string>(VEndeUhr.Order, "VEndeUhr"));
			if (VDauer != null)
				keys.Add(new KeyValuePair<int, string>(VDauer.Order, "VDauer"));
			if (VDauerDim != null)
				keys.Add(new KeyValuePair<int, string>(VDauerDim.Order, "VDauerDim"));
			if (KalIdent != null)
				keys.Add(new KeyValuePair<int, string>(KalIdent.Order, "KalIdent"));
			if (FreierPuffer != null)
				keys.Add(new KeyValuePair<int, string>(FreierPuffer.Order, "FreierPuffer"));
			if (GesamtPuffer != null)
				keys.Add(new KeyValuePair<int, string>(GesamtPuffer.Order, "GesamtPuffer"));
			if (Isttermin != null)
				keys.AddRange(Isttermin.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "Isttermin")));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "Termin")) return false;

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
			if (VStartDat != null) returnValue.Add(VStartDat);
			if (VStartUhr != null) returnValue.Add(VStartUhr);
			if (VEndeDat != null) returnValue.Add(VEndeDat);
			if (VEndeUhr != null) returnValue.Add(VEndeUhr);
			if (VDauer != null) returnValue.Add(VDauer);
			if (VDauerDim != null) returnValue.Add(VDauerDim);
			if (KalIdent != null) returnValue.Add(KalIdent);
			if (FreierPuffer != null) returnValue.Add(FreierPuffer);
			if (GesamtPuffer != null) returnValue.Add(GesamtPuffer);
			if (Isttermin != null) returnValue.AddRange(Isttermin);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public Termin_Element(int GivenOrder)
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
			returnValue.Name = "Termin";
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
			VStartDat = null;
			VStartUhr = null;
			VEndeDat = null;
			VEndeUhr = null;
			VDauer = null;
			VDauerDim = null;
			KalIdent = null;
			FreierPuffer = null;
			GesamtPuffer = null;
			Isttermin = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "VStartDat", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field VStartDat
					VStartDat = new VStartDat_Field(++MyElementOrder);
					VStartDat.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "VStartUhr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field VStartUhr
					VStartUhr = new VStartUhr_Field(++MyElementOrder);
					VStartUhr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "VEndeDat", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field VEndeDat
					VEndeDat = new VEndeDat_Field(++MyElementOrder);
					VEndeDat.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "VEndeUhr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field VEndeUhr
					VEndeUhr = new VEndeUhr_Field(++MyElementOrder);
					VEndeUhr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "VDauer", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field VDauer
					VDauer = new VDauer_Field(++MyElementOrder);
					VDauer.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "VDauerDim", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field VDauerDim
					VDauerDim = new VDauerDim_Field(++MyElementOrder);
					VDauerDim.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "KalIdent", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field KalIdent
					KalIdent = new KalIdent_Field(++MyElementOrder);
					KalIdent.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "FreierPuffer", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field FreierPuffer
					FreierPuffer = new FreierPuffer_Field(++MyElementOrder);
					FreierPuffer.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "GesamtPuffer", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field GesamtPuffer
					GesamtPuffer = new GesamtPuffer_Field(++MyElementOrder);
					GesamtPuffer.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Isttermin", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Isttermin
					if (Isttermin == null)
						Isttermin = new List<Isttermin_Field>();
					Isttermin.Add(new Isttermin_Field(++MyElementOrder));
					Isttermin[Isttermin.Count - 1].SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}
			}
		}
	}
}
