using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.ZuschlPosition;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class ZuschlPosition_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "ZuschlPosition";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public OZ_Field OZ { get; set; }

		//Field
		public ZZGruppeNr_Field ZZGruppeNr { get; set; }

		//Field
		public ZZLfdNr_Field ZZLfdNr { get; set; }

		//Field
		public Beauftragt_Field Beauftragt { get; set; }

		//Field
		public Bedarf_Field Bedarf { get; set; }

		//Field
		public Entf_Field Entf { get; set; }

		//Field
		public StPos_Field StPos { get; set; }

		//Field
		public SPos_Field SPos { get; set; }

		//Field
		public NachtrNr_Field NachtrNr { get; set; }

		//Field
		public NachtrStatus_Field NachtrStatus { get; set; }

		//Field
		public BezugAusfNr_Field BezugAusfNr { get; set; }

		//Field
		public BezugOZ_Field BezugOZ { get; set; }

		//Field
		public ZuschlArt_Field ZuschlArt { get; set; }

		//Field
		public List<ZuschlTMenge_Field> ZuschlTMenge { get; set; }

		//Field
		public GBZuschl_Field GBZuschl { get; set; }

		//Field
		public Zuschlag_Field Zuschlag { get; set; }

		//Field
		public NachlassProz_Field NachlassProz { get; set; }

		//Field
		public GB_Field GB { get; set; }

		//Element
		public Beschreibung_Element Beschreibung { get; set; }

		//Element
		public List<KatZuord_Element> KatZuord { get; set; }

		public override bool Valid()
		{
			if (OZ != null && !OZ.Valid())
				return false;
			if (ZZGruppeNr != null && !ZZGruppeNr.Valid())
				return false;
			if (ZZLfdNr != null && !ZZLfdNr.Valid())
				return false;
			if (Beauftragt != null && !Beauftragt.Valid())
				return false;
			if (Bedarf != null && !Bedarf.Valid())
				return false;
			if (Entf != null && !Entf.Valid())
				return false;
			if (StPos != null && !StPos.Valid())
				return false;
			if (SPos != null && !SPos.Valid())
				return false;
			if (NachtrNr != null && !NachtrNr.Valid())
				return false;
			if (NachtrStatus != null && !NachtrStatus.Valid())
				return false;
			if (BezugAusfNr != null && !BezugAusfNr.Valid())
				return false;
			if (BezugOZ != null && !BezugOZ.Valid())
				return false;
			if (ZuschlArt != null && !ZuschlArt.Valid())
				return false;
			if (ZuschlTMenge != null)
				if (ZuschlTMenge.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (GBZuschl != null && !GBZuschl.Valid())
				return false;
			if (Zuschlag != null && !Zuschlag.Valid())
				return false;
			if (NachlassProz != null && !NachlassProz.Valid())
				return false;
			if (GB != null && !GB.Valid())
				return false;
			if (Beschreibung != null && !Beschreibung.Valid())
				return false;
			if (KatZuord != null)
				if (KatZuord.Any(CurrentElement => !CurrentElement.Valid()))
					return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (OZ != null)
				keys.Add(new KeyValuePair<int, string>(OZ.Order, "OZ"));
			if (ZZGruppeNr != null)
				keys.Add(new KeyValuePair<int, string>(ZZGruppeNr.Order, "ZZGruppeNr"));
			if (ZZLfdNr != null)
				keys.Add(new KeyValuePair<int, string>(ZZLfdNr.Order, "ZZLfdNr"));
			if (Beauftragt != null)
				keys.Add(new KeyValuePair<int, string>(Beauftragt.Order, "Beauftragt"));
			if (Bedarf != null)
				keys.Add(new KeyValuePair<int, string>(Bedarf.Order, "Bedarf"));
			if (Entf != null)
				keys.Add(new KeyValuePair<int, string>(Entf.Order, "Entf"));
			if (StPos != null)
				keys.Add(new KeyValuePair<int, string>(StPos.Order, "StPos"));
			if (SPos != null)
				keys.Add(new KeyValuePair<int, string>(SPos.Order, "SPos"));
			if (NachtrNr != null)
				keys.Add(new KeyValuePair<int, string>(NachtrNr.Order, "NachtrNr"));
			if (NachtrStatus != null)
				keys.Add(new KeyValuePair<int, string>(NachtrStatus.Order, "NachtrStatus"));
			if (BezugAusfNr != null)
				keys.Add(new KeyValuePair<int, string>(BezugAusfNr.Order, "BezugAusfNr"));
			if (BezugOZ != null)
				keys.Add(new KeyValuePair<int, string>(BezugOZ.Order, "BezugOZ"));
			if (ZuschlArt != null)
				keys.Add(new KeyValuePair<int, string>(ZuschlArt.Order, "ZuschlArt"));
			if (ZuschlTMenge != null)
				keys.AddRange(ZuschlTMenge.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "ZuschlTMenge")));
			if (GBZuschl != null)
				keys.Add(new KeyValuePair<int, string>(GBZuschl.Order, "GBZuschl"));
			if (Zuschlag != null)
				keys.Add(new KeyValuePair<int, string>(Zuschlag.Order, "Zuschlag"));
			if (NachlassProz != null)
				keys.Add(new KeyValuePair<int, string>(NachlassProz.Order, "NachlassProz"));
			if (GB != null)
				keys.Add(new KeyValuePair<int, string>(GB.Order, "GB"));
			if (Beschreibung != null)
				keys.Add(new KeyValuePair<int, string>(Beschreibung.Order, "Beschreibung"));
			if (KatZuord != null)
				keys.AddRange(KatZuord.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "KatZuord")));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "ZuschlPosition")) return false;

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
			if (ZZGruppeNr != null) returnValue.Add(ZZGruppeNr);
			if (ZZLfdNr != null) returnValue.Add(ZZLfdNr);
			if (Beauftragt != null) returnValue.Add(Beauftragt);
			if (Bedarf != null) returnValue.Add(Bedarf);
			if (Entf != null) returnValue.Add(Entf);
			if (StPos != null) returnValue.Add(StPos);
			if (SPos != null) returnValue.Add(SPos);
			if (NachtrNr != null) returnValue.Add(NachtrNr);
			if (NachtrStatus != null) returnValue.Add(NachtrStatus);
			if (BezugAusfNr != null) returnValue.Add(BezugAusfNr);
			if (BezugOZ != null) returnValue.Add(BezugOZ);
			if (ZuschlArt != null) returnValue.Add(ZuschlArt);
			if (ZuschlTMenge != null) returnValue.AddRange(ZuschlTMenge);
			if (GBZuschl != null) returnValue.Add(GBZuschl);
			if (Zuschlag != null) returnValue.Add(Zuschlag);
			if (NachlassProz != null) returnValue.Add(NachlassProz);
			if (GB != null) returnValue.Add(GB);
			if (Beschreibung != null) returnValue.Add(Beschreibung);
			if (KatZuord != null) returnValue.AddRange(KatZuord);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public ZuschlPosition_Element(int GivenOrder)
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
			returnValue.Name = "ZuschlPosition";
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
			ZZGruppeNr = null;
			ZZLfdNr = null;
			Beauftragt = null;
			Bedarf = null;
			Entf = null;
			StPos = null;
			SPos = null;
			NachtrNr = null;
			NachtrStatus = null;
			BezugAusfNr = null;
			BezugOZ = null;
			ZuschlArt = null;
			ZuschlTMenge = null;
			GBZuschl = null;
			Zuschlag = null;
			NachlassProz = null;
			GB = null;
			Beschreibung = null;
			KatZuord = null;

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

				if (string.Equals(obj.Name, "ZZGruppeNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ZZGruppeNr
					ZZGruppeNr = new ZZGruppeNr_Field(++MyElementOrder);
					ZZGruppeNr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ZZLfdNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ZZLfdNr
					ZZLfdNr = new ZZLfdNr_Field(++MyElementOrder);
					ZZLfdNr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Beauftragt", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Beauftragt
					Beauftragt = new Beauftragt_Field(++MyElementOrder);
					Beauftragt.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Bedarf", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Bedarf
					Bedarf = new Bedarf_Field(++MyElementOrder);
					Bedarf.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Entf", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Entf
					Entf = new Entf_Field(++MyElementOrder);
					Entf.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "StPos", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field StPos
					StPos = new StPos_Field(++MyElementOrder);
					StPos.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "SPos", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field SPos
					SPos = new SPos_Field(++MyElementOrder);
					SPos.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "NachtrNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field NachtrNr
					NachtrNr = new NachtrNr_Field(++MyElementOrder);
					NachtrNr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "NachtrStatus", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field NachtrStatus
					NachtrStatus = new NachtrStatus_Field(++MyElementOrder);
					NachtrStatus.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "BezugAusfNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field BezugAusfNr
					BezugAusfNr = new BezugAusfNr_Field(++MyElementOrder);
					BezugAusfNr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "BezugOZ", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field BezugOZ
					BezugOZ = new BezugOZ_Field(++MyElementOrder);
					BezugOZ.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ZuschlArt", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ZuschlArt
					ZuschlArt = new ZuschlArt_Field(++MyElementOrder);
					ZuschlArt.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ZuschlTMenge", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ZuschlTMenge
					if (ZuschlTMenge == null)
						ZuschlTMenge = new List<ZuschlTMenge_Field>();
					ZuschlTMenge.Add(new ZuschlTMenge_Field(++MyElementOrder));
					ZuschlTMenge[ZuschlTMenge.Count - 1].SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "GBZuschl", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field GBZuschl
					GBZuschl = new GBZuschl_Field(++MyElementOrder);
					GBZuschl.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Zuschlag", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Zuschlag
					Zuschlag = new Zuschlag_Field(++MyElementOrder);
					Zuschlag.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "NachlassProz", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field NachlassProz
					NachlassProz = new NachlassProz_Field(++MyElementOrder);
					NachlassProz.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "GB", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field GB
					GB = new GB_Field(++MyElementOrder);
					GB.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Beschreibung", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element Beschreibung
					Beschreibung = new Beschreibung_Element(++MyElementOrder);
					Beschreibung.SetFromRawObject((GAEB2000ElementRaw)obj);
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
