using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.KEBereich;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class KEBereich_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "KEBereich";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public EleNr_Field EleNr { get; set; }

		//Field
		public Bez_Field Bez { get; set; }

		//Element
		public List<KEBereich_Element> KEBereich { get; set; }

		//Element
		public List<KEElement_Element> KEElement { get; set; }

		//Field
		public List<Variable_Field> Variable { get; set; }

		//Field
		public Summe_Field Summe { get; set; }

		//Field
		public SummePsch_Field SummePsch { get; set; }

		//Field
		public ZuschlagAbs_Field ZuschlagAbs { get; set; }

		//Field
		public ZuschlagProz_Field ZuschlagProz { get; set; }

		//Field
		public SummeNachZu_Field SummeNachZu { get; set; }

		//Field
		public USt_Field USt { get; set; }

		//Field
		public SummeBrutto_Field SummeBrutto { get; set; }

		public override bool Valid()
		{
			if (EleNr != null && !EleNr.Valid())
				return false;
			if (Bez != null && !Bez.Valid())
				return false;
			if (KEBereich != null)
				if (KEBereich.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (KEElement != null)
				if (KEElement.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (Variable != null)
				if (Variable.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (Summe != null && !Summe.Valid())
				return false;
			if (SummePsch != null && !SummePsch.Valid())
				return false;
			if (ZuschlagAbs != null && !ZuschlagAbs.Valid())
				return false;
			if (ZuschlagProz != null && !ZuschlagProz.Valid())
				return false;
			if (SummeNachZu != null && !SummeNachZu.Valid())
				return false;
			if (USt != null && !USt.Valid())
				return false;
			if (SummeBrutto != null && !SummeBrutto.Valid())
				return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (EleNr != null)
				keys.Add(new KeyValuePair<int, string>(EleNr.Order, "EleNr"));
			if (Bez != null)
				keys.Add(new KeyValuePair<int, string>(Bez.Order, "Bez"));
			if (KEBereich != null)
				keys.AddRange(KEBereich.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "KEBereich")));
			if (KEElement != null)
				keys.AddRange(KEElement.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "KEElement")));
			if (Variable != null)
				keys.AddRange(Variable.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "Variable")));
			if (Summe != null)
				keys.Add(new KeyValuePair<int, string>(Summe.Order, "Summe"));
			if (SummePsch != null)
				keys.Add(new KeyValuePair<int, string>(SummePsch.Order, "SummePsch"));
			if (ZuschlagAbs != null)
				keys.Add(new KeyValuePair<int, string>(ZuschlagAbs.Order, "ZuschlagAbs"));
			if (ZuschlagProz != null)
				keys.Add(new KeyValuePair<int, string>(ZuschlagProz.Order, "ZuschlagProz"));
			if (SummeNachZu != null)
				keys.Add(new KeyValuePair<int, string>(SummeNachZu.Order, "SummeNachZu"));
			if (USt != null)
				keys.Add(new KeyValuePair<int, string>(USt.Order, "USt"));
			if (SummeBrutto != null)
				keys.Add(new KeyValuePair<int, string>(SummeBrutto.Order, "SummeBrutto"));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "KEBereich")) return false;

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
			if (EleNr != null) returnValue.Add(EleNr);
			if (Bez != null) returnValue.Add(Bez);
			if (KEBereich != null) returnValue.AddRange(KEBereich);
			if (KEElement != null) returnValue.AddRange(KEElement);
			if (Variable != null) returnValue.AddRange(Variable);
			if (Summe != null) returnValue.Add(Summe);
			if (SummePsch != null) returnValue.Add(SummePsch);
			if (ZuschlagAbs != null) returnValue.Add(ZuschlagAbs);
			if (ZuschlagProz != null) returnValue.Add(ZuschlagProz);
			if (SummeNachZu != null) returnValue.Add(SummeNachZu);
			if (USt != null) returnValue.Add(USt);
			if (SummeBrutto != null) returnValue.Add(SummeBrutto);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public KEBereich_Element(int GivenOrder)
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
			returnValue.Name = "KEBereich";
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
			EleNr = null;
			Bez = null;
			KEBereich = null;
			KEElement = null;
			Variable = null;
			Summe = null;
			SummePsch = null;
			ZuschlagAbs = null;
			ZuschlagProz = null;
			SummeNachZu = null;
			USt = null;
			SummeBrutto = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "EleNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field EleNr
					EleNr = new EleNr_Field(++MyElementOrder);
					EleNr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Bez", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Bez
					Bez = new Bez_Field(++MyElementOrder);
					Bez.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "KEBereich", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element KEBereich
					if (KEBereich == null)
						KEBereich = new List<KEBereich_Element>();
					KEBereich.Add(new KEBereich_Element(++MyElementOrder));
					KEBereich[KEBereich.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "KEElement", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element KEElement
					if (KEElement == null)
						KEElement = new List<KEElement_Element>();
					KEElement.Add(new KEElement_Element(++MyElementOrder));
					KEElement[KEElement.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "Variable", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Variable
					if (Variable == null)
						Variable = new List<Variable_Field>();
					Variable.Add(new Variable_Field(++MyElementOrder));
					Variable[Variable.Count - 1].SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Summe", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Summe
					Summe = new Summe_Field(++MyElementOrder);
					Summe.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "SummePsch", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field SummePsch
					SummePsch = new SummePsch_Field(++MyElementOrder);
					SummePsch.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ZuschlagAbs", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ZuschlagAbs
					ZuschlagAbs = new ZuschlagAbs_Field(++MyElementOrder);
					ZuschlagAbs.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ZuschlagProz", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ZuschlagProz
					ZuschlagProz = new ZuschlagProz_Field(++MyElementOrder);
					ZuschlagProz.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "SummeNachZu", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field SummeNachZu
					SummeNachZu = new SummeNachZu_Field(++MyElementOrder);
					SummeNachZu.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "USt", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field USt
					USt = new USt_Field(++MyElementOrder);
					USt.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "SummeBrutto", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field SummeBrutto
					SummeBrutto = new SummeBrutto_Field(++MyElementOrder);
					SummeBrutto.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}
			}
		}
	}
}
