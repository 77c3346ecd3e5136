using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.KEElement;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class KEElement_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "KEElement";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public EleNr_Field EleNr { get; set; }

		//Field
		public KatId_Field KatId { get; set; }

		//Element
		public List<KatZuord_Element> KatZuord { get; set; }

		//Element
		public STLBBau_Element STLBBau { get; set; }

		//Field
		public Langtext_Field Langtext { get; set; }

		//Field
		public Kurztext_Field Kurztext { get; set; }

		//Field
		public HinweisTx_Field HinweisTx { get; set; }

		//Field
		public List<Variable_Field> Variable { get; set; }

		//Field
		public Ansatz_Field Ansatz { get; set; }

		//Field
		public Menge_Field Menge { get; set; }

		//Field
		public ME_Field ME { get; set; }

		//Field
		public EP_Field EP { get; set; }

		//Field
		public Zuschlag_Field Zuschlag { get; set; }

		//Field
		public GB_Field GB { get; set; }

		//Field
		public EPVon_Field EPVon { get; set; }

		//Field
		public EPBis_Field EPBis { get; set; }

		//Field
		public List<Titel_Field> Titel { get; set; }

		//Element
		public List<TeilLstRef_Element> TeilLstRef { get; set; }

		//Element
		public List<KEElement_Element> KEElement { get; set; }

		public override bool Valid()
		{
			if (EleNr != null && !EleNr.Valid())
				return false;
			if (KatId != null && !KatId.Valid())
				return false;
			if (KatZuord != null)
				if (KatZuord.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (STLBBau != null && !STLBBau.Valid())
				return false;
			if (Langtext != null && !Langtext.Valid())
				return false;
			if (Kurztext != null && !Kurztext.Valid())
				return false;
			if (HinweisTx != null && !HinweisTx.Valid())
				return false;
			if (Variable != null)
				if (Variable.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (Ansatz != null && !Ansatz.Valid())
				return false;
			if (Menge != null && !Menge.Valid())
				return false;
			if (ME != null && !ME.Valid())
				return false;
			if (EP != null && !EP.Valid())
				return false;
			if (Zuschlag != null && !Zuschlag.Valid())
				return false;
			if (GB != null && !GB.Valid())
				return false;
			if (EPVon != null && !EPVon.Valid())
				return false;
			if (EPBis != null && !EPBis.Valid())
				return false;
			if (Titel != null)
				if (Titel.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (TeilLstRef != null)
				if (TeilLstRef.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (KEElement != null)
				if (KEElement.Any(CurrentElement => !CurrentElement.Valid()))
					return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (EleNr != null)
				keys.Add(new KeyValuePair<int, string>(EleNr.Order, "EleNr"));
			if (KatId != null)
				keys.Add(new KeyValuePair<int, string>(KatId.Order, "KatId"));
			if (KatZuord != null)
				keys.AddRange(KatZuord.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "KatZuord")));
			if (STLBBau != null)
				keys.Add(new KeyValuePair<int, string>(STLBBau.Order, "STLBBau"));
			if (Langtext != null)
				keys.Add(new KeyValuePair<int, string>(Langtext.Order, "Langtext"));
			if (Kurztext != null)
				keys.Add(new KeyValuePair<int, string>(Kurztext.Order, "Kurztext"));
			if (HinweisTx != null)
				keys.Add(new KeyValuePair<int, string>(HinweisTx.Order, "HinweisTx"));
			if (Variable != null)
				keys.AddRange(Variable.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "Variable")));
			if (Ansatz != null)
				keys.Add(new KeyValuePair<int, string>(Ansatz.Order, "Ansatz"));
			if (Menge != null)
				keys.Add(new KeyValuePair<int, string>(Menge.Order, "Menge"));
			if (ME != null)
				keys.Add(new KeyValuePair<int, string>(ME.Order, "ME"));
			if (EP != null)
				keys.Add(new KeyValuePair<int, string>(EP.Order, "EP"));
			if (Zuschlag != null)
				keys.Add(new KeyValuePair<int, string>(Zuschlag.Order, "Zuschlag"));
			if (GB != null)
				keys.Add(new KeyValuePair<int, string>(GB.Order, "GB"));
			if (EPVon != null)
				keys.Add(new KeyValuePair<int, string>(EPVon.Order, "EPVon"));
			if (EPBis != null)
				keys.Add(new KeyValuePair<int, string>(EPBis.Order, "EPBis"));
			if (Titel != null)
				keys.AddRange(Titel.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "Titel")));
			if (TeilLstRef != null)
				keys.AddRange(TeilLstRef.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "TeilLstRef")));
			if (KEElement != null)
				keys.AddRange(KEElement.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "KEElement")));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "KEElement")) return false;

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
			if (KatId != null) returnValue.Add(KatId);
			if (KatZuord != null) returnValue.AddRange(KatZuord);
			if (STLBBau != null) returnValue.Add(STLBBau);
			if (Langtext != null) returnValue.Add(Langtext);
			if (Kurztext != null) returnValue.Add(Kurztext);
			if (HinweisTx != null) returnValue.Add(HinweisTx);
			if (Variable != null) returnValue.AddRange(Variable);
			if (Ansatz != null) returnValue.Add(Ansatz);
			if (Menge != null) returnValue.Add(Menge);
			if (ME != null) returnValue.Add(ME);
			if (EP != null) returnValue.Add(EP);
			if (Zuschlag != null) returnValue.Add(Zuschlag);
			if (GB != null) returnValue.Add(GB);
			if (EPVon != null) returnValue.Add(EPVon);
			if (EPBis != null) returnValue.Add(EPBis);
			if (Titel != null) returnValue.AddRange(Titel);
			if (TeilLstRef != null) returnValue.AddRange(TeilLstRef);
			if (KEElement != null) returnValue.AddRange(KEElement);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public KEElement_Element(int GivenOrder)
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
			returnValue.Name = "KEElement";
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
			KatId = null;
			KatZuord = null;
			STLBBau = null;
			Langtext = null;
			Kurztext = null;
			HinweisTx = null;
			Variable = null;
			Ansatz = null;
			Menge = null;
			ME = null;
			EP = null;
			Zuschlag = null;
			GB = null;
			EPVon = null;
			EPBis = null;
			Titel = null;
			TeilLstRef = null;
			KEElement = null;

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

				if (string.Equals(obj.Name, "KatId", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field KatId
					KatId = new KatId_Field(++MyElementOrder);
					KatId.SetFromString(((GAEB2000FieldRaw)obj).Content);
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

				if (string.Equals(obj.Name, "STLBBau", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element STLBBau
					STLBBau = new STLBBau_Element(++MyElementOrder);
					STLBBau.SetFromRawObject((GAEB2000ElementRaw)obj);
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

				if (string.Equals(obj.Name, "Kurztext", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Kurztext
					Kurztext = new Kurztext_Field(++MyElementOrder);
					Kurztext.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "HinweisTx", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field HinweisTx
					HinweisTx = new HinweisTx_Field(++MyElementOrder);
					HinweisTx.SetFromString(((GAEB2000FieldRaw)obj).Content);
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

				if (string.Equals(obj.Name, "ME", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ME
					ME = new ME_Field(++MyElementOrder);
					ME.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "EP", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field EP
					EP = new EP_Field(++MyElementOrder);
					EP.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Zuschlag", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Zuschlag
					Zuschlag = new Zuschlag_Field(++MyElementOrder);
					Zuschlag.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "GB", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field GB
					GB = new GB_Field(++MyElementOrder);
					GB.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "EPVon", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field EPVon
					EPVon = new EPVon_Field(++MyElementOrder);
					EPVon.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "EPBis", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field EPBis
					EPBis = new EPBis_Field(++MyElementOrder);
					EPBis.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Titel", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Titel
					if (Titel == null)
						Titel = new List<Titel_Field>();
					Titel.Add(new Titel_Field(++MyElementOrder));
					Titel[Titel.Count - 1].SetFromString(((GAEB2000FieldRaw)obj).Content);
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

				if (string.Equals(obj.Name, "KEElement", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element KEElement
					if (KEElement == null)
						KEElement = new List<KEElement_Element>();
					KEElement.Add(new KEElement_Element(++MyElementOrder));
					KEElement[KEElement.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}
			}
		}
	}
}
