using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.TeilLstRef;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class TeilLstRef_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "TeilLstRef";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Element
		public List<KatZuord_Element> KatZuord { get; set; }

		//Field
		public Alternativ_Field Alternativ { get; set; }

		//Field
		public Bedarf_Field Bedarf { get; set; }

		//Field
		public RelAbs_Field RelAbs { get; set; }

		//Field
		public Ansatz_Field Ansatz { get; set; }

		//Field
		public Menge_Field Menge { get; set; }

		public override bool Valid()
		{
			if (KatZuord != null)
				if (KatZuord.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (Alternativ != null && !Alternativ.Valid())
				return false;
			if (Bedarf != null && !Bedarf.Valid())
				return false;
			if (RelAbs != null && !RelAbs.Valid())
				return false;
			if (Ansatz != null && !Ansatz.Valid())
				return false;
			if (Menge != null && !Menge.Valid())
				return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (KatZuord != null)
				keys.AddRange(KatZuord.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "KatZuord")));
			if (Alternativ != null)
				keys.Add(new KeyValuePair<int, string>(Alternativ.Order, "Alternativ"));
			if (Bedarf != null)
				keys.Add(new KeyValuePair<int, string>(Bedarf.Order, "Bedarf"));
			if (RelAbs != null)
				keys.Add(new KeyValuePair<int, string>(RelAbs.Order, "RelAbs"));
			if (Ansatz != null)
				keys.Add(new KeyValuePair<int, string>(Ansatz.Order, "Ansatz"));
			if (Menge != null)
				keys.Add(new KeyValuePair<int, string>(Menge.Order, "Menge"));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "TeilLstRef")) return false;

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
			if (KatZuord != null) returnValue.AddRange(KatZuord);
			if (Alternativ != null) returnValue.Add(Alternativ);
			if (Bedarf != null) returnValue.Add(Bedarf);
			if (RelAbs != null) returnValue.Add(RelAbs);
			if (Ansatz != null) returnValue.Add(Ansatz);
			if (Menge != null) returnValue.Add(Menge);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public TeilLstRef_Element(int GivenOrder)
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
			returnValue.Name = "TeilLstRef";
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
			KatZuord = null;
			Alternativ = null;
			Bedarf = null;
			RelAbs = null;
			Ansatz = null;
			Menge = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "KatZuord", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element KatZuord
					if (KatZuord == null)
						KatZuord = new List<KatZuord_Element>();
					KatZuord.Add(new KatZuord_Element(++MyElementOrder));
					KatZuord[KatZuord.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "Alternativ", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Alternativ
					Alternativ = new Alternativ_Field(++MyElementOrder);
					Alternativ.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Bedarf", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Bedarf
					Bedarf = new Bedarf_Field(++MyElementOrder);
					Bedarf.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "RelAbs", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field RelAbs
					RelAbs = new RelAbs_Field(++MyElementOrder);
					RelAbs.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Ansatz", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Ansatz
					Ansatz = new Ansatz_Field(++MyElementOrder);
					Ansatz.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Menge", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Menge
					Menge = new Menge_Field(++MyElementOrder);
					Menge.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}
			}
		}
	}
}
