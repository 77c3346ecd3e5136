using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.Lokalitaet;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Lokalitaet_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "Lokalitaet";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public Teilschl_Field Teilschl { get; set; }

		//Field
		public GliedNiv_Field GliedNiv { get; set; }

		//Field
		public Bez_Field Bez { get; set; }

		//Field
		public EtagNr_Field EtagNr { get; set; }

		//Field
		public RaumKennz_Field RaumKennz { get; set; }

		//Field
		public RaumKoord_Field RaumKoord { get; set; }

		//Element
		public List<KatZuord_Element> KatZuord { get; set; }

		//Field
		public List<Variable_Field> Variable { get; set; }

		//Element
		public List<KEElement_Element> KEElement { get; set; }

		//Element
		public List<TeilLstRef_Element> TeilLstRef { get; set; }

		//Element
		public List<ZusText_Element> ZusText { get; set; }

		public override bool Valid()
		{
			if (Teilschl != null && !Teilschl.Valid())
				return false;
			if (GliedNiv != null && !GliedNiv.Valid())
				return false;
			if (Bez != null && !Bez.Valid())
				return false;
			if (EtagNr != null && !EtagNr.Valid())
				return false;
			if (RaumKennz != null && !RaumKennz.Valid())
				return false;
			if (RaumKoord != null && !RaumKoord.Valid())
				return false;
			if (KatZuord != null)
				if (KatZuord.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (Variable != null)
				if (Variable.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (KEElement != null)
				if (KEElement.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (TeilLstRef != null)
				if (TeilLstRef.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (ZusText != null)
				if (ZusText.Any(CurrentElement => !CurrentElement.Valid()))
					return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (Teilschl != null)
				keys.Add(new KeyValuePair<int, string>(Teilschl.Order, "Teilschl"));
			if (GliedNiv != null)
				keys.Add(new KeyValuePair<int, string>(GliedNiv.Order, "GliedNiv"));
			if (Bez != null)
				keys.Add(new KeyValuePair<int, string>(Bez.Order, "Bez"));
			if (EtagNr != null)
				keys.Add(new KeyValuePair<int, string>(EtagNr.Order, "EtagNr"));
			if (RaumKennz != null)
				keys.Add(new KeyValuePair<int, string>(RaumKennz.Order, "RaumKennz"));
			if (RaumKoord != null)
				keys.Add(new KeyValuePair<int, string>(RaumKoord.Order, "RaumKoord"));
			if (KatZuord != null)
				keys.AddRange(KatZuord.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "KatZuord")));
			if (Variable != null)
				keys.AddRange(Variable.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "Variable")));
			if (KEElement != null)
				keys.AddRange(KEElement.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "KEElement")));
			if (TeilLstRef != null)
				keys.AddRange(TeilLstRef.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "TeilLstRef")));
			if (ZusText != null)
				keys.AddRange(ZusText.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "ZusText")));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "Lokalitaet")) return false;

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
			if (Teilschl != null) returnValue.Add(Teilschl);
			if (GliedNiv != null) returnValue.Add(GliedNiv);
			if (Bez != null) returnValue.Add(Bez);
			if (EtagNr != null) returnValue.Add(EtagNr);
			if (RaumKennz != null) returnValue.Add(RaumKennz);
			if (RaumKoord != null) returnValue.Add(RaumKoord);
			if (KatZuord != null) returnValue.AddRange(KatZuord);
			if (Variable != null) returnValue.AddRange(Variable);
			if (KEElement != null) returnValue.AddRange(KEElement);
			if (TeilLstRef != null) returnValue.AddRange(TeilLstRef);
			if (ZusText != null) returnValue.AddRange(ZusText);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public Lokalitaet_Element(int GivenOrder)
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
			returnValue.Name = "Lokalitaet";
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
			Teilschl = null;
			GliedNiv = null;
			Bez = null;
			EtagNr = null;
			RaumKennz = null;
			RaumKoord = null;
			KatZuord = null;
			Variable = null;
			KEElement = null;
			TeilLstRef = null;
			ZusText = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "Teilschl", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Teilschl
					Teilschl = new Teilschl_Field(++MyElementOrder);
					Teilschl.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "GliedNiv", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field GliedNiv
					GliedNiv = new GliedNiv_Field(++MyElementOrder);
					GliedNiv.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Bez", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Bez
					Bez = new Bez_Field(++MyElementOrder);
					Bez.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "EtagNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field EtagNr
					EtagNr = new EtagNr_Field(++MyElementOrder);
					EtagNr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "RaumKennz", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field RaumKennz
					RaumKennz = new RaumKennz_Field(++MyElementOrder);
					RaumKennz.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "RaumKoord", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field RaumKoord
					RaumKoord = new RaumKoord_Field(++MyElementOrder);
					RaumKoord.SetFromString(((GAEB2000FieldRaw)obj).Content);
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

				if (string.Equals(obj.Name, "Variable", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Variable
					if (Variable == null)
						Variable = new List<Variable_Field>();
					Variable.Add(new Variable_Field(++MyElementOrder));
					Variable[Variable.Count - 1].SetFromString(((GAEB2000FieldRaw)obj).Content);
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

				if (string.Equals(obj.Name, "TeilLstRef", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element TeilLstRef
					if (TeilLstRef == null)
						TeilLstRef = new List<TeilLstRef_Element>();
					TeilLstRef.Add(new TeilLstRef_Element(++MyElementOrder));
					TeilLstRef[TeilLstRef.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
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
