using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.Position;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Position_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "Position";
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
		public BedarfAuftr_Field BedarfAuftr { get; set; }

		//Field
		public Entf_Field Entf { get; set; }

		//Field
		public StPos_Field StPos { get; set; }

		//Field
		public SPos_Field SPos { get; set; }

		//Field
		public EPAufgl_Field EPAufgl { get; set; }

		//Field
		public Bezuschl_Field Bezuschl { get; set; }

		//Field
		public NachtrNr_Field NachtrNr { get; set; }

		//Field
		public NachtrStatus_Field NachtrStatus { get; set; }

		//Field
		public BezugBeschr_Field BezugBeschr { get; set; }

		//Field
		public BezugAusfNr_Field BezugAusfNr { get; set; }

		//Field
		public BezugOZ_Field BezugOZ { get; set; }

		//Field
		public FrMenge_Field FrMenge { get; set; }

		//Field
		public Menge_Field Menge { get; set; }

		//Element
		public List<Mengensplit_Element> Mengensplit { get; set; }

		//Element
		public List<Aufmass_Element> Aufmass { get; set; }

		//Field
		public ReMenge_Field ReMenge { get; set; }

		//Field
		public VaMenge_Field VaMenge { get; set; }

		//Field
		public ME_Field ME { get; set; }

		//Element
		public List<KatZuord_Element> KatZuord { get; set; }

		//Field
		public EP_Field EP { get; set; }

		//Field
		public EP110_Field EP110 { get; set; }

		//Field
		public EPAnteil1_Field EPAnteil1 { get; set; }

		//Field
		public EPAnteil2_Field EPAnteil2 { get; set; }

		//Field
		public EPAnteil3_Field EPAnteil3 { get; set; }

		//Field
		public EPAnteil4_Field EPAnteil4 { get; set; }

		//Field
		public EPAnteil5_Field EPAnteil5 { get; set; }

		//Field
		public EPAnteil6_Field EPAnteil6 { get; set; }

		//Field
		public NachlassProz_Field NachlassProz { get; set; }

		//Field
		public EPVon_Field EPVon { get; set; }

		//Field
		public EPMittel_Field EPMittel { get; set; }

		//Field
		public EPBis_Field EPBis { get; set; }

		//Field
		public EPLohnVon_Field EPLohnVon { get; set; }

		//Field
		public EPLohnMittel_Field EPLohnMittel { get; set; }

		//Field
		public EPLohnBis_Field EPLohnBis { get; set; }

		//Field
		public GB_Field GB { get; set; }

		//Field
		public PreisInfo_Field PreisInfo { get; set; }

		//Field
		public Zeit_Field Zeit { get; set; }

		//Element
		public Beschreibung_Element Beschreibung { get; set; }

		//Field
		public LeitBeschr_Field LeitBeschr { get; set; }

		//Element
		public List<UnterBeschr_Element> UnterBeschr { get; set; }

		//Element
		public Produkt_Element Produkt { get; set; }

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
			if (BedarfAuftr != null && !BedarfAuftr.Valid())
				return false;
			if (Entf != null && !Entf.Valid())
				return false;
			if (StPos != null && !StPos.Valid())
				return false;
			if (SPos != null && !SPos.Valid())
				return false;
			if (EPAufgl != null && !EPAufgl.Valid())
				return false;
			if (Bezuschl != null && !Bezuschl.Valid())
				return false;
			if (NachtrNr != null && !NachtrNr.Valid())
				return false;
			if (NachtrStatus != null && !NachtrStatus.Valid())
				return false;
			if (BezugBeschr != null && !BezugBeschr.Valid())
				return false;
			if (BezugAusfNr != null && !BezugAusfNr.Valid())
				return false;
			if (BezugOZ != null && !BezugOZ.Valid())
				return false;
			if (FrMenge != null && !FrMenge.Valid())
				return false;
			if (Menge != null && !Menge.Valid())
				return false;
			if (Mengensplit != null)
				if (Mengensplit.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (Aufmass != null)
				if (Aufmass.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (ReMenge != null && !ReMenge.Valid())
				return false;
			if (VaMenge != null && !VaMenge.Valid())
				return false;
			if (ME != null && !ME.Valid())
				return false;
			if (KatZuord != null)
				if (KatZuord.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (EP != null && !EP.Valid())
				return false;
			if (EP110 != null && !EP110.Valid())
				return false;
			if (EPAnteil1 != null && !EPAnteil1.Valid())
				return false;
			if (EPAnteil2 != null && !EPAnteil2.Valid())
				return false;
			if (EPAnteil3 != null && !EPAnteil3.Valid())
				return false;
			if (EPAnteil4 != null && !EPAnteil4.Valid())
				return false;
			if (EPAnteil5 != null && !EPAnteil5.Valid())
				return false;
			if (EPAnteil6 != null && !EPAnteil6.Valid())
				return false;
			if (NachlassProz != null && !NachlassProz.Valid())
				return false;
			if (EPVon != null && !EPVon.Valid())
				return false;
			if (EPMittel != null && !EPMittel.Valid())
				return false;
			if (EPBis != null && !EPBis.Valid())
				return false;
			if (EPLohnVon != null && !EPLohnVon.Valid())
				return false;
			if (EPLohnMittel != null && !EPLohnMittel.Valid())
				return false;
			if (EPLohnBis != null && !EPLohnBis.Valid())
				return false;
			if (GB != null && !GB.Valid())
				return false;
			if (PreisInfo != null && !PreisInfo.Valid())
				return false;
			if (Zeit != null && !Zeit.Valid())
				return false;
			if (Beschreibung != null && !Beschreibung.Valid())
				return false;
			if (LeitBeschr != null && !LeitBeschr.Valid())
				return false;
			if (UnterBeschr != null)
				if (UnterBeschr.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (Produkt != null && !Produkt.Valid())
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
			if (BedarfAuftr != null)
				keys.Add(new KeyValuePair<int, string>(BedarfAuftr.Order, "BedarfAuftr"));
			if (Entf != null)
				keys.Add(new KeyValuePair<int, string>(Entf.Order, "Entf"));
			if (StPos != null)
				keys.Add(new KeyValuePair<int, string>(StPos.Order, "StPos"));
			if (SPos != null)
				keys.Add(new KeyValuePair<int, string>(SPos.Order, "SPos"));
			if (EPAufgl != null)
				keys.Add(new KeyValuePair<int, string>(EPAufgl.Order, "EPAufgl"));
			if (Bezuschl != null)
				keys.Add(new KeyValuePair<int, string>(Bezuschl.Order, "Bezuschl"));
			if (NachtrNr != null)
				keys.Add(new KeyValuePair<int, string>(NachtrNr.Order, "NachtrNr"));
			if (NachtrStatus != null)
				keys.Add(new KeyValuePair<int, string>(NachtrStatus.Order, "NachtrStatus"));
			if (BezugBeschr != null)
				keys.Add(new KeyValuePair<int, string>(BezugBeschr.Order, "BezugBeschr"));
			if (BezugAusfNr != null)
				keys.Add(new KeyValuePair<int, string>(BezugAusfNr.Order, "BezugAusfNr"));
			if (BezugOZ != null)
				keys.Add(new KeyValuePair<int, string>(BezugOZ.Order, "BezugOZ"));
			if (FrMenge != null)
				keys.Add(new KeyValuePair<int, string>(FrMenge.Order, "FrMenge"));
			if (Menge != null)
				keys.Add(new KeyValuePair<int, string>(Menge.Order, "Menge"));
			if (Mengensplit != null)
				keys.AddRange(Mengensplit.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "Mengensplit")));
			if (Aufmass != null)
				keys.AddRange(Aufmass.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "Aufmass")));
			if (ReMenge != null)
				keys.Add(new KeyValuePair<int, string>(ReMenge.Order, "ReMenge"));
			if (VaMenge != null)
				keys.Add(new KeyValuePair<int, string>(VaMenge.Order, "VaMenge"));
			if (ME != null)
				keys.Add(new KeyValuePair<int, string>(ME.Order, "ME"));
			if (KatZuord != null)
				keys.AddRange(KatZuord.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "KatZuord")));
			if (EP != null)
				keys.Add(new KeyValuePair<int, string>(EP.Order, "EP"));
			if (EP110 != null)
				keys.Add(new KeyValuePair<int, string>(EP110.Order, "EP110"));
			if (EPAnteil1 != null)
				keys.Add(new KeyValuePair<int, string>(EPAnteil1.Order, "EPAnteil1"));
			if (EPAnteil2 != null)
				keys.Add(new KeyValuePair<int, string>(EPAnteil2.Order, "EPAnteil2"));
			if (EPAnteil3 != null)
				keys.Add(new KeyValuePair<int, string>(EPAnteil3.Order, "EPAnteil3"));
			if (EPAnteil4 != null)
				keys.Add(new KeyValuePair<int, string>(EPAnteil4.Order, "EPAnteil4"));
			if (EPAnteil5 != null)
				keys.Add(new KeyValuePair<int, string>(EPAnteil5.Order, "EPAnteil5"));
			if (EPAnteil6 != null)
				keys.Add(new KeyValuePair<int, string>(EPAnteil6.Order, "EPAnteil6"));
			if (NachlassProz != null)
				keys.Add(new KeyValuePair<int, string>(NachlassProz.Order, "NachlassProz"));
			if (EPVon != null)
				keys.Add(new KeyValuePair<int, string>(EPVon.Order, "EPVon"));
			if (EPMittel != null)
				keys.Add(new KeyValuePair<int, string>(EPMittel.Order, "EPMittel"));
			if (EPBis != null)
				keys.Add(new KeyValuePair<int, string>(EPBis.Order, "EPBis"));
			if (EPLohnVon != null)
				keys.Add(new KeyValuePair<int, string>(EPLohnVon.Order, "EPLohnVon"));
			if (EPLohnMittel != null)
				keys.Add(new KeyValuePair<int, string>(EPLohnMittel.Order, "EPLohnMittel"));
			if (EPLohnBis != null)
				keys.Add(new KeyValuePair<int, string>(EPLohnBis.Order, "EPLohnBis"));
			if (GB != null)
				keys.Add(new KeyValuePair<int, string>(GB.Order, "GB"));
			if (PreisInfo != null)
				keys.Add(new KeyValuePair<int, string>(PreisInfo.Order, "PreisInfo"));
			if (Zeit != null)
				keys.Add(new KeyValuePair<int, string>(Zeit.Order, "Zeit"));
			if (Beschreibung != null)
				keys.Add(new KeyValuePair<int, string>(Beschreibung.Order, "Beschreibung"));
			if (LeitBeschr != null)
				keys.Add(new KeyValuePair<int, string>(LeitBeschr.Order, "LeitBeschr"));
			if (UnterBeschr != null)
				keys.AddRange(UnterBeschr.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "UnterBeschr")));
			if (Produkt != null)
				keys.Add(new KeyValuePair<int, string>(Produkt.Order, "Produkt"));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "Position")) return false;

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
			if (BedarfAuftr != null) returnValue.Add(BedarfAuftr);
			if (Entf != null) returnValue.Add(Entf);
			if (StPos != null) returnValue.Add(StPos);
			if (SPos != null) returnValue.Add(SPos);
			if (EPAufgl != null) returnValue.Add(EPAufgl);
			if (Bezuschl != null) returnValue.Add(Bezuschl);
			if (NachtrNr != null) returnValue.Add(NachtrNr);
			if (NachtrStatus != null) returnValue.Add(NachtrStatus);
			if (BezugBeschr != null) returnValue.Add(BezugBeschr);
			if (BezugAusfNr != null) returnValue.Add(BezugAusfNr);
			if (BezugOZ != null) returnValue.Add(BezugOZ);
			if (FrMenge != null) returnValue.Add(FrMenge);
			if (Menge != null) returnValue.Add(Menge);
			if (Mengensplit != null) returnValue.AddRange(Mengensplit);
			if (Aufmass != null) returnValue.AddRange(Aufmass);
			if (ReMenge != null) returnValue.Add(ReMenge);
			if (VaMenge != null) returnValue.Add(VaMenge);
			if (ME != null) returnValue.Add(ME);
			if (KatZuord != null) returnValue.AddRange(KatZuord);
			if (EP != null) returnValue.Add(EP);
			if (EP110 != null) returnValue.Add(EP110);
			if (EPAnteil1 != null) returnValue.Add(EPAnteil1);
			if (EPAnteil2 != null) returnValue.Add(EPAnteil2);
			if (EPAnteil3 != null) returnValue.Add(EPAnteil3);
			if (EPAnteil4 != null) returnValue.Add(EPAnteil4);
			if (EPAnteil5 != null) returnValue.Add(EPAnteil5);
			if (EPAnteil6 != null) returnValue.Add(EPAnteil6);
			if (NachlassProz != null) returnValue.Add(NachlassProz);
			if (EPVon != null) returnValue.Add(EPVon);
			if (EPMittel != null) returnValue.Add(EPMittel);
			if (EPBis != null) returnValue.Add(EPBis);
			if (EPLohnVon != null) returnValue.Add(EPLohnVon);
			if (EPLohnMittel != null) returnValue.Add(EPLohnMittel);
			if (EPLohnBis != null) returnValue.Add(EPLohnBis);
			if (GB != null) returnValue.Add(GB);
			if (PreisInfo != null) returnValue.Add(PreisInfo);
			if (Zeit != null) returnValue.Add(Zeit);
			if (Beschreibung != null) returnValue.Add(Beschreibung);
			if (LeitBeschr != null) returnValue.Add(LeitBeschr);
			if (UnterBeschr != null) returnValue.AddRange(UnterBeschr);
			if (Produkt != null) returnValue.Add(Produkt);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public Position_Element(int GivenOrder)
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
			returnValue.Name = "Position";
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
			BedarfAuftr = null;
			Entf = null;
			StPos = null;
			SPos = null;
			EPAufgl = null;
			Bezuschl = null;
			NachtrNr = null;
			NachtrStatus = null;
			BezugBeschr = null;
			BezugAusfNr = null;
			BezugOZ = null;
			FrMenge = null;
			Menge = null;
			Mengensplit = null;
			Aufmass = null;
			ReMenge = null;
			VaMenge = null;
			ME = null;
			KatZuord = null;
			EP = null;
			EP110 = null;
			EPAnteil1 = null;
			EPAnteil2 = null;
			EPAnteil3 = null;
			EPAnteil4 = null;
			EPAnteil5 = null;
			EPAnteil6 = null;
			NachlassProz = null;
			EPVon = null;
			EPMittel = null;
			EPBis = null;
			EPLohnVon = null;
			EPLohnMittel = null;
			EPLohnBis = null;
			GB = null;
			PreisInfo = null;
			Zeit = null;
			Beschreibung = null;
			LeitBeschr = null;
			UnterBeschr = null;
			Produkt = null;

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

				if (string.Equals(obj.Name, "BedarfAuftr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field BedarfAuftr
					BedarfAuftr = new BedarfAuftr_Field(++MyElementOrder);
					BedarfAuftr.SetFromString(((GAEB2000FieldRaw)obj).Content);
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

				if (string.Equals(obj.Name, "EPAufgl", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field EPAufgl
					EPAufgl = new EPAufgl_Field(++MyElementOrder);
					EPAufgl.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Bezuschl", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Bezuschl
					Bezuschl = new Bezuschl_Field(++MyElementOrder);
					Bezuschl.SetFromString(((GAEB2000FieldRaw)obj).Content);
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

				if (string.Equals(obj.Name, "BezugBeschr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field BezugBeschr
					BezugBeschr = new BezugBeschr_Field(++MyElementOrder);
					BezugBeschr.SetFromString(((GAEB2000FieldRaw)obj).Content);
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

				if (string.Equals(obj.Name, "FrMenge", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field FrMenge
					FrMenge = new FrMenge_Field(++MyElementOrder);
					FrMenge.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Menge", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Menge
					Menge = new Menge_Field(++MyElementOrder);
					Menge.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Mengensplit", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element Mengensplit
					if (Mengensplit == null)
						Mengensplit = new List<Mengensplit_Element>();
					Mengensplit.Add(new Mengensplit_Element(++MyElementOrder));
					Mengensplit[Mengensplit.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "Aufmass", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element Aufmass
					if (Aufmass == null)
						Aufmass = new List<Aufmass_Element>();
					Aufmass.Add(new Aufmass_Element(++MyElementOrder));
					Aufmass[Aufmass.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "ReMenge", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ReMenge
					ReMenge = new ReMenge_Field(++MyElementOrder);
					ReMenge.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "VaMenge", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field VaMenge
					VaMenge = new VaMenge_Field(++MyElementOrder);
					VaMenge.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ME", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ME
					ME = new ME_Field(++MyElementOrder);
					ME.SetFromString(((GAEB2000FieldRaw)obj).Content);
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

				if (string.Equals(obj.Name, "EP", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field EP
					EP = new EP_Field(++MyElementOrder);
					EP.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "EP110", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field EP110
					EP110 = new EP110_Field(++MyElementOrder);
					EP110.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "EPAnteil1", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field EPAnteil1
					EPAnteil1 = new EPAnteil1_Field(++MyElementOrder);
					EPAnteil1.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "EPAnteil2", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field EPAnteil2
					EPAnteil2 = new EPAnteil2_Field(++MyElementOrder);
					EPAnteil2.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "EPAnteil3", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field EPAnteil3
					EPAnteil3 = new EPAnteil3_Field(++MyElementOrder);
					EPAnteil3.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "EPAnteil4", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field EPAnteil4
					EPAnteil4 = new EPAnteil4_Field(++MyElementOrder);
					EPAnteil4.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "EPAnteil5", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field EPAnteil5
					EPAnteil5 = new EPAnteil5_Field(++MyElementOrder);
					EPAnteil5.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "EPAnteil6", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field EPAnteil6
					EPAnteil6 = new EPAnteil6_Field(++MyElementOrder);
					EPAnteil6.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "NachlassProz", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field NachlassProz
					NachlassProz = new NachlassProz_Field(++MyElementOrder);
					NachlassProz.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "EPVon", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field EPVon
					EPVon = new EPVon_Field(++MyElementOrder);
					EPVon.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "EPMittel", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field EPMittel
					EPMittel = new EPMittel_Field(++MyElementOrder);
					EPMittel.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "EPBis", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field EPBis
					EPBis = new EPBis_Field(++MyElementOrder);
					EPBis.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "EPLohnVon", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field EPLohnVon
					EPLohnVon = new EPLohnVon_Field(++MyElementOrder);
					EPLohnVon.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "EPLohnMittel", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field EPLohnMittel
					EPLohnMittel = new EPLohnMittel_Field(++MyElementOrder);
					EPLohnMittel.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "EPLohnBis", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field EPLohnBis
					EPLohnBis = new EPLohnBis_Field(++MyElementOrder);
					EPLohnBis.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "GB", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field GB
					GB = new GB_Field(++MyElementOrder);
					GB.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "PreisInfo", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field PreisInfo
					PreisInfo = new PreisInfo_Field(++MyElementOrder);
					PreisInfo.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Zeit", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Zeit
					Zeit = new Zeit_Field(++MyElementOrder);
					Zeit.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Beschreibung", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element Beschreibung
					Beschreibung = new Beschreibung_Element(++MyElementOrder);
					Beschreibung.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "LeitBeschr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field LeitBeschr
					LeitBeschr = new LeitBeschr_Field(++MyElementOrder);
					LeitBeschr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "UnterBeschr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element UnterBeschr
					if (UnterBeschr == null)
						UnterBeschr = new List<UnterBeschr_Element>();
					UnterBeschr.Add(new UnterBeschr_Element(++MyElementOrder));
					UnterBeschr[UnterBeschr.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "Produkt", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element Produkt
					Produkt = new Produkt_Element(++MyElementOrder);
					Produkt.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}
			}
		}
	}
}
