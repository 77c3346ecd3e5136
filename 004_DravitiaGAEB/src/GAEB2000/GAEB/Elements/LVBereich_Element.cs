using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.LVBereich;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class LVBereich_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "LVBereich";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public OZ_Field OZ { get; set; }

		//Field
		public BezTx_Field BezTx { get; set; }

		//Field
		public List<CPVSchl_Field> CPVSchl { get; set; }

		//Field
		public ZZVGruppeNr_Field ZZVGruppeNr { get; set; }

		//Field
		public ZZVLfdNr_Field ZZVLfdNr { get; set; }

		//Field
		public Beauftragt_Field Beauftragt { get; set; }

		//Field
		public Entf_Field Entf { get; set; }

		//Element
		public List<KatZuord_Element> KatZuord { get; set; }

		//Element
		public List<AusfBeschr_Element> AusfBeschr { get; set; }

		//Element
		public List<Hinweis_Element> Hinweis { get; set; }

		//Element
		public List<LVBereich_Element> LVBereich { get; set; }

		//Element
		public List<Position_Element> Position { get; set; }

		//Element
		public List<ZuschlPosition_Element> ZuschlPosition { get; set; }

		//Field
		public Summe_Field Summe { get; set; }

		//Field
		public SummePsch_Field SummePsch { get; set; }

		//Field
		public Nachlassabs_Field Nachlassabs { get; set; }

		//Field
		public NachlassProz_Field NachlassProz { get; set; }

		//Field
		public SummeNachNL_Field SummeNachNL { get; set; }

		//Field
		public USt_Field USt { get; set; }

		//Field
		public SummeBrutto_Field SummeBrutto { get; set; }

		public override bool Valid()
		{
			if (OZ != null && !OZ.Valid())
				return false;
			if (BezTx != null && !BezTx.Valid())
				return false;
			if (CPVSchl != null)
				if (CPVSchl.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (ZZVGruppeNr != null && !ZZVGruppeNr.Valid())
				return false;
			if (ZZVLfdNr != null && !ZZVLfdNr.Valid())
				return false;
			if (Beauftragt != null && !Beauftragt.Valid())
				return false;
			if (Entf != null && !Entf.Valid())
				return false;
			if (KatZuord != null)
				if (KatZuord.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (AusfBeschr != null)
				if (AusfBeschr.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (Hinweis != null)
				if (Hinweis.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (LVBereich != null)
				if (LVBereich.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (Position != null)
				if (Position.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (ZuschlPosition != null)
				if (ZuschlPosition.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (Summe != null && !Summe.Valid())
				return false;
			if (SummePsch != null && !SummePsch.Valid())
				return false;
			if (Nachlassabs != null && !Nachlassabs.Valid())
				return false;
			if (NachlassProz != null && !NachlassProz.Valid())
				return false;
			if (SummeNachNL != null && !SummeNachNL.Valid())
				return false;
			if (USt != null && !USt.Valid())
				return false;
			if (SummeBrutto != null && !SummeBrutto.Valid())
				return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (OZ != null)
				keys.Add(new KeyValuePair<int, string>(OZ.Order, "OZ"));
			if (BezTx != null)
				keys.Add(new KeyValuePair<int, string>(BezTx.Order, "BezTx"));
			if (CPVSchl != null)
				keys.AddRange(CPVSchl.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "CPVSchl")));
			if (ZZVGruppeNr != null)
				keys.Add(new KeyValuePair<int, string>(ZZVGruppeNr.Order, "ZZVGruppeNr"));
			if (ZZVLfdNr != null)
				keys.Add(new KeyValuePair<int, string>(ZZVLfdNr.Order, "ZZVLfdNr"));
			if (Beauftragt != null)
				keys.Add(new KeyValuePair<int, string>(Beauftragt.Order, "Beauftragt"));
			if (Entf != null)
				keys.Add(new KeyValuePair<int, string>(Entf.Order, "Entf"));
			if (KatZuord != null)
				keys.AddRange(KatZuord.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "KatZuord")));
			if (AusfBeschr != null)
				keys.AddRange(AusfBeschr.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "AusfBeschr")));
			if (Hinweis != null)
				keys.AddRange(Hinweis.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "Hinweis")));
			if (LVBereich != null)
				keys.AddRange(LVBereich.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "LVBereich")));
			if (Position != null)
				keys.AddRange(Position.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "Position")));
			if (ZuschlPosition != null)
				keys.AddRange(ZuschlPosition.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "ZuschlPosition")));
			if (Summe != null)
				keys.Add(new KeyValuePair<int, string>(Summe.Order, "Summe"));
			if (SummePsch != null)
				keys.Add(new KeyValuePair<int, string>(SummePsch.Order, "SummePsch"));
			if (Nachlassabs != null)
				keys.Add(new KeyValuePair<int, string>(Nachlassabs.Order, "NachlassAbs"));
			if (NachlassProz != null)
				keys.Add(new KeyValuePair<int, string>(NachlassProz.Order, "NachlassProz"));
			if (SummeNachNL != null)
				keys.Add(new KeyValuePair<int, string>(SummeNachNL.Order, "SummeNachNL"));
			if (USt != null)
				keys.Add(new KeyValuePair<int, string>(USt.Order, "USt"));
			if (SummeBrutto != null)
				keys.Add(new KeyValuePair<int, string>(SummeBrutto.Order, "SummeBrutto"));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "LVBereich")) return false;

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
			if (OZ != null) returnValue.Add(OZ);
			if (BezTx != null) returnValue.Add(BezTx);
			if (CPVSchl != null) returnValue.AddRange(CPVSchl);
			if (ZZVGruppeNr != null) returnValue.Add(ZZVGruppeNr);
			if (ZZVLfdNr != null) returnValue.Add(ZZVLfdNr);
			if (Beauftragt != null) returnValue.Add(Beauftragt);
			if (Entf != null) returnValue.Add(Entf);
			if (KatZuord != null) returnValue.AddRange(KatZuord);
			if (AusfBeschr != null) returnValue.AddRange(AusfBeschr);
			if (Hinweis != null) returnValue.AddRange(Hinweis);
			if (LVBereich != null) returnValue.AddRange(LVBereich);
			if (Position != null) returnValue.AddRange(Position);
			if (ZuschlPosition != null) returnValue.AddRange(ZuschlPosition);
			if (Summe != null) returnValue.Add(Summe);
			if (SummePsch != null) returnValue.Add(SummePsch);
			if (Nachlassabs != null) returnValue.Add(Nachlassabs);
			if (NachlassProz != null) returnValue.Add(NachlassProz);
			if (SummeNachNL != null) returnValue.Add(SummeNachNL);
			if (USt != null) returnValue.Add(USt);
			if (SummeBrutto != null) returnValue.Add(SummeBrutto);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public LVBereich_Element(int GivenOrder)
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
			returnValue.Name = "LVBereich";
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
			OZ = null;
			BezTx = null;
			CPVSchl = null;
			ZZVGruppeNr = null;
			ZZVLfdNr = null;
			Beauftragt = null;
			Entf = null;
			KatZuord = null;
			AusfBeschr = null;
			Hinweis = null;
			LVBereich = null;
			Position = null;
			ZuschlPosition = null;
			Summe = null;
			SummePsch = null;
			Nachlassabs = null;
			NachlassProz = null;
			SummeNachNL = null;
			USt = null;
			SummeBrutto = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "OZ", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field OZ
					OZ = new OZ_Field(++MyElementOrder);
					OZ.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "BezTx", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field BezTx
					BezTx = new BezTx_Field(++MyElementOrder);
					BezTx.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "CPVSchl", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field CPVSchl
					if (CPVSchl == null)
						CPVSchl = new List<CPVSchl_Field>();
					CPVSchl.Add(new CPVSchl_Field(++MyElementOrder));
					CPVSchl[CPVSchl.Count - 1].SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ZZVGruppeNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ZZVGruppeNr
					ZZVGruppeNr = new ZZVGruppeNr_Field(++MyElementOrder);
					ZZVGruppeNr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ZZVLfdNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ZZVLfdNr
					ZZVLfdNr = new ZZVLfdNr_Field(++MyElementOrder);
					ZZVLfdNr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Beauftragt", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Beauftragt
					Beauftragt = new Beauftragt_Field(++MyElementOrder);
					Beauftragt.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Entf", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Entf
					Entf = new Entf_Field(++MyElementOrder);
					Entf.SetFromString(((GAEB2000FieldRaw)obj).Content);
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

				if (string.Equals(obj.Name, "AusfBeschr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element AusfBeschr
					if (AusfBeschr == null)
						AusfBeschr = new List<AusfBeschr_Element>();
					AusfBeschr.Add(new AusfBeschr_Element(++MyElementOrder));
					AusfBeschr[AusfBeschr.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "Hinweis", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element Hinweis
					if (Hinweis == null)
						Hinweis = new List<Hinweis_Element>();
					Hinweis.Add(new Hinweis_Element(++MyElementOrder));
					Hinweis[Hinweis.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "LVBereich", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element LVBereich
					if (LVBereich == null)
						LVBereich = new List<LVBereich_Element>();
					LVBereich.Add(new LVBereich_Element(++MyElementOrder));
					LVBereich[LVBereich.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "Position", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element Position
					if (Position == null)
						Position = new List<Position_Element>();
					Position.Add(new Position_Element(++MyElementOrder));
					Position[Position.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "ZuschlPosition", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element ZuschlPosition
					if (ZuschlPosition == null)
						ZuschlPosition = new List<ZuschlPosition_Element>();
					ZuschlPosition.Add(new ZuschlPosition_Element(++MyElementOrder));
					ZuschlPosition[ZuschlPosition.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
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

				if (string.Equals(obj.Name, "Nachlassabs", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Nachlassabs
					Nachlassabs = new Nachlassabs_Field(++MyElementOrder);
					Nachlassabs.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "NachlassProz", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field NachlassProz
					NachlassProz = new NachlassProz_Field(++MyElementOrder);
					NachlassProz.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "SummeNachNL", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field SummeNachNL
					SummeNachNL = new SummeNachNL_Field(++MyElementOrder);
					SummeNachNL.SetFromString(((GAEB2000FieldRaw)obj).Content);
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
