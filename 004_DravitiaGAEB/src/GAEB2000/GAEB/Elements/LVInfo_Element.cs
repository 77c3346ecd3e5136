using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.LVInfo;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class LVInfo_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "LVInfo";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public Name_Field Name { get; set; }

		//Field
		public Bez_Field Bez { get; set; }

		//Field
		public List<CPVSchl_Field> CPVSchl { get; set; }

		//Field
		public Datum_Field Datum { get; set; }

		//Field
		public KurzLang_Field KurzLang { get; set; }

		//Element
		public List<LVGlied_Element> LVGlied { get; set; }

		//Field
		public AnzEPAnteile_Field AnzEPAnteile { get; set; }

		//Field
		public BezEPAnteil1_Field BezEPAnteil1 { get; set; }

		//Field
		public BezEPAnteil6_Field BezEPAnteil6 { get; set; }

		//Field
		public BezZeit_Field BezZeit { get; set; }

		//Element
		public List<KatZuord_Element> KatZuord { get; set; }

		//Field
		public Summe_Field Summe { get; set; }

		//Field
		public SummePsch_Field SummePsch { get; set; }

		//Field
		public NachlassAbs_Field NachlassAbs { get; set; }

		//Field
		public NachlassProz_Field NachlassProz { get; set; }

		//Field
		public SummeNachNL_Field SummeNachNL { get; set; }

		//Field
		public USt_Field USt { get; set; }

		//Field
		public SummeBrutto_Field SummeBrutto { get; set; }

		//Field
		public BezEPAnteil2_Field BezEPAnteil2 { get; set; }

		//Field
		public BezEPAnteil3_Field BezEPAnteil3 { get; set; }

		//Field
		public BezEPAnteil4_Field BezEPAnteil4 { get; set; }

		//Field
		public BezEPAnteil5_Field BezEPAnteil5 { get; set; }

		public override bool Valid()
		{
			if (Name != null && !Name.Valid())
				return false;
			if (Bez != null && !Bez.Valid())
				return false;
			if (CPVSchl != null)
				if (CPVSchl.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (Datum != null && !Datum.Valid())
				return false;
			if (KurzLang != null && !KurzLang.Valid())
				return false;
			if (LVGlied != null)
				if (LVGlied.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (AnzEPAnteile != null && !AnzEPAnteile.Valid())
				return false;
			if (BezEPAnteil1 != null && !BezEPAnteil1.Valid())
				return false;
			if (BezEPAnteil6 != null && !BezEPAnteil6.Valid())
				return false;
			if (BezZeit != null && !BezZeit.Valid())
				return false;
			if (KatZuord != null)
				if (KatZuord.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (Summe != null && !Summe.Valid())
				return false;
			if (SummePsch != null && !SummePsch.Valid())
				return false;
			if (NachlassAbs != null && !NachlassAbs.Valid())
				return false;
			if (NachlassProz != null && !NachlassProz.Valid())
				return false;
			if (SummeNachNL != null && !SummeNachNL.Valid())
				return false;
			if (USt != null && !USt.Valid())
				return false;
			if (SummeBrutto != null && !SummeBrutto.Valid())
				return false;
			if (BezEPAnteil2 != null && !BezEPAnteil2.Valid())
				return false;
			if (BezEPAnteil3 != null && !BezEPAnteil3.Valid())
				return false;
			if (BezEPAnteil4 != null && !BezEPAnteil4.Valid())
				return false;
			if (BezEPAnteil5 != null && !BezEPAnteil5.Valid())
				return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (Name != null)
				keys.Add(new KeyValuePair<int, string>(Name.Order, "Name"));
			if (Bez != null)
				keys.Add(new KeyValuePair<int, string>(Bez.Order, "Bez"));
			if (CPVSchl != null)
				keys.AddRange(CPVSchl.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "CPVSchl")));
			if (Datum != null)
				keys.Add(new KeyValuePair<int, string>(Datum.Order, "Datum"));
			if (KurzLang != null)
				keys.Add(new KeyValuePair<int, string>(KurzLang.Order, "KurzLang"));
			if (LVGlied != null)
				keys.AddRange(LVGlied.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "LVGlied")));
			if (AnzEPAnteile != null)
				keys.Add(new KeyValuePair<int, string>(AnzEPAnteile.Order, "AnzEPAnteile"));
			if (BezEPAnteil1 != null)
				keys.Add(new KeyValuePair<int, string>(BezEPAnteil1.Order, "BezEPAnteil1"));
			if (BezEPAnteil6 != null)
				keys.Add(new KeyValuePair<int, string>(BezEPAnteil6.Order, "BezEPAnteil6"));
			if (BezZeit != null)
				keys.Add(new KeyValuePair<int, string>(BezZeit.Order, "BezZeit"));
			if (KatZuord != null)
				keys.AddRange(KatZuord.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "KatZuord")));
			if (Summe != null)
				keys.Add(new KeyValuePair<int, string>(Summe.Order, "Summe"));
			if (SummePsch != null)
				keys.Add(new KeyValuePair<int, string>(SummePsch.Order, "SummePsch"));
			if (NachlassAbs != null)
				keys.Add(new KeyValuePair<int, string>(NachlassAbs.Order, "NachlassAbs"));
			if (NachlassProz != null)
				keys.Add(new KeyValuePair<int, string>(NachlassProz.Order, "NachlassProz"));
			if (SummeNachNL != null)
				keys.Add(new KeyValuePair<int, string>(SummeNachNL.Order, "SummeNachNL"));
			if (USt != null)
				keys.Add(new KeyValuePair<int, string>(USt.Order, "USt"));
			if (SummeBrutto != null)
				keys.Add(new KeyValuePair<int, string>(SummeBrutto.Order, "SummeBrutto"));
			// BezEPAnteil2, BezEPAnteil3, BezEPAnteil4, BezEPAnteil5 have no token in the element order grammar, so their order is not checked

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "LVInfo")) return false;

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
			if (Name != null) returnValue.Add(Name);
			if (Bez != null) returnValue.Add(Bez);
			if (CPVSchl != null) returnValue.AddRange(CPVSchl);
			if (Datum != null) returnValue.Add(Datum);
			if (KurzLang != null) returnValue.Add(KurzLang);
			if (LVGlied != null) returnValue.AddRange(LVGlied);
			if (AnzEPAnteile != null) returnValue.Add(AnzEPAnteile);
			if (BezEPAnteil1 != null) returnValue.Add(BezEPAnteil1);
			if (BezEPAnteil6 != null) returnValue.Add(BezEPAnteil6);
			if (BezZeit != null) returnValue.Add(BezZeit);
			if (KatZuord != null) returnValue.AddRange(KatZuord);
			if (Summe != null) returnValue.Add(Summe);
			if (SummePsch != null) returnValue.Add(SummePsch);
			if (NachlassAbs != null) returnValue.Add(NachlassAbs);
			if (NachlassProz != null) returnValue.Add(NachlassProz);
			if (SummeNachNL != null) returnValue.Add(SummeNachNL);
			if (USt != null) returnValue.Add(USt);
			if (SummeBrutto != null) returnValue.Add(SummeBrutto);
			if (BezEPAnteil2 != null) returnValue.Add(BezEPAnteil2);
			if (BezEPAnteil3 != null) returnValue.Add(BezEPAnteil3);
			if (BezEPAnteil4 != null) returnValue.Add(BezEPAnteil4);
			if (BezEPAnteil5 != null) returnValue.Add(BezEPAnteil5);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public LVInfo_Element(int GivenOrder)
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
			returnValue.Name = "LVInfo";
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
			Name = null;
			Bez = null;
			CPVSchl = null;
			Datum = null;
			KurzLang = null;
			LVGlied = null;
			AnzEPAnteile = null;
			BezEPAnteil1 = null;
			BezEPAnteil6 = null;
			BezZeit = null;
			KatZuord = null;
			Summe = null;
			SummePsch = null;
			NachlassAbs = null;
			NachlassProz = null;
			SummeNachNL = null;
			USt = null;
			SummeBrutto = null;
			BezEPAnteil2 = null;
			BezEPAnteil3 = null;
			BezEPAnteil4 = null;
			BezEPAnteil5 = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "Name", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Name
					Name = new Name_Field(++MyElementOrder);
					Name.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Bez", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Bez
					Bez = new Bez_Field(++MyElementOrder);
					Bez.SetFromString(((GAEB2000FieldRaw)obj).Content);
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

				if (string.Equals(obj.Name, "Datum", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Datum
					Datum = new Datum_Field(++MyElementOrder);
					Datum.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "KurzLang", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field KurzLang
					KurzLang = new KurzLang_Field(++MyElementOrder);
					KurzLang.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "LVGlied", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element LVGlied
					if (LVGlied == null)
						LVGlied = new List<LVGlied_Element>();
					LVGlied.Add(new LVGlied_Element(++MyElementOrder));
					LVGlied[LVGlied.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "AnzEPAnteile", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field AnzEPAnteile
					AnzEPAnteile = new AnzEPAnteile_Field(++MyElementOrder);
					AnzEPAnteile.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "BezEPAnteil1", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field BezEPAnteil1
					BezEPAnteil1 = new BezEPAnteil1_Field(++MyElementOrder);
					BezEPAnteil1.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "BezEPAnteil6", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field BezEPAnteil6
					BezEPAnteil6 = new BezEPAnteil6_Field(++MyElementOrder);
					BezEPAnteil6.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "BezZeit", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field BezZeit
					BezZeit = new BezZeit_Field(++MyElementOrder);
					BezZeit.SetFromString(((GAEB2000FieldRaw)obj).Content);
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

				if (string.Equals(obj.Name, "NachlassAbs", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field NachlassAbs
					NachlassAbs = new NachlassAbs_Field(++MyElementOrder);
					NachlassAbs.SetFromString(((GAEB2000FieldRaw)obj).Content);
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

				if (string.Equals(obj.Name, "BezEPAnteil2", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field BezEPAnteil2
					BezEPAnteil2 = new BezEPAnteil2_Field(++MyElementOrder);
					BezEPAnteil2.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "BezEPAnteil3", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field BezEPAnteil3
					BezEPAnteil3 = new BezEPAnteil3_Field(++MyElementOrder);
					BezEPAnteil3.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "BezEPAnteil4", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field BezEPAnteil4
					BezEPAnteil4 = new BezEPAnteil4_Field(++MyElementOrder);
					BezEPAnteil4.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "BezEPAnteil5", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field BezEPAnteil5
					BezEPAnteil5 = new BezEPAnteil5_Field(++MyElementOrder);
					BezEPAnteil5.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}
			}
		}
	}
}
