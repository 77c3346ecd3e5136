using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.Aufmass;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Aufmass_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "Aufmass";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public KurzAuf_Field KurzAuf { get; set; }

		//Field
		public FNR_Field FNR { get; set; }

		//Field
		public KZ_Field KZ { get; set; }

		//Field
		public Faktor_Field Faktor { get; set; }

		//Field
		public Ansatz091_Field Ansatz091 { get; set; }

		//Element
		public List<KatZuord_Element> KatZuord { get; set; }

		public override bool Valid()
		{
			if (KurzAuf != null && !KurzAuf.Valid())
				return false;
			if (FNR != null && !FNR.Valid())
				return false;
			if (KZ != null && !KZ.Valid())
				return false;
			if (Faktor != null && !Faktor.Valid())
				return false;
			if (Ansatz091 != null && !Ansatz091.Valid())
				return false;
			if (KatZuord != null)
				if (KatZuord.Any(CurrentElement => !CurrentElement.Valid()))
					return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (KurzAuf != null)
				keys.Add(new KeyValuePair<int, string>(KurzAuf.Order, "KurzAuf"));
			if (FNR != null)
				keys.Add(new KeyValuePair<int, string>(FNR.Order, "FNR"));
			if (KZ != null)
				keys.Add(new KeyValuePair<int, string>(KZ.Order, "KZ"));
			if (Faktor != null)
				keys.Add(new KeyValuePair<int, string>(Faktor.Order, "Faktor"));
			if (Ansatz091 != null)
				keys.Add(new KeyValuePair<int, string>(Ansatz091.Order, "Ansatz091"));
			if (KatZuord != null)
				keys.AddRange(KatZuord.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "KatZuord")));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "Aufmass")) return false;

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
			if (KurzAuf != null) returnValue.Add(KurzAuf);
			if (FNR != null) returnValue.Add(FNR);
			if (KZ != null) returnValue.Add(KZ);
			if (Faktor != null) returnValue.Add(Faktor);
			if (Ansatz091 != null) returnValue.Add(Ansatz091);
			if (KatZuord != null) returnValue.AddRange(KatZuord);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public Aufmass_Element(int GivenOrder)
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
			returnValue.Name = "Aufmass";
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
			KurzAuf = null;
			FNR = null;
			KZ = null;
			Faktor = null;
			Ansatz091 = null;
			KatZuord = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "KurzAuf", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field KurzAuf
					KurzAuf = new KurzAuf_Field(++MyElementOrder);
					KurzAuf.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "FNR", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field FNR
					FNR = new FNR_Field(++MyElementOrder);
					FNR.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "KZ", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field KZ
					KZ = new KZ_Field(++MyElementOrder);
					KZ.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Faktor", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Faktor
					Faktor = new Faktor_Field(++MyElementOrder);
					Faktor.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Ansatz091", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Ansatz091
					Ansatz091 = new Ansatz091_Field(++MyElementOrder);
					Ansatz091.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "KatZuord", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element KatZuord
					if (KatZuord == null)
						KatZuord = new List<KatZuord_Element>();
					KatZuord.Add(new KatZuord_Element(++MyElementOrder));
					KatZuord[KatZuord.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}
			}
		}
	}
}
