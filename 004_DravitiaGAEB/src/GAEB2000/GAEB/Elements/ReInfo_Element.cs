using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.ReInfo;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class ReInfo_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "ReInfo";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public ReNr_Field ReNr { get; set; }

		//Field
		public ReBez_Field ReBez { get; set; }

		//Field
		public ReDatum_Field ReDatum { get; set; }

		//Field
		public BuchDatum_Field BuchDatum { get; set; }

		//Field
		public Mandant_Field Mandant { get; set; }

		//Field
		public Kostenstelle_Field Kostenstelle { get; set; }

		//Field
		public BuchNrAG_Field BuchNrAG { get; set; }

		//Field
		public KostTr_Field KostTr { get; set; }

		//Field
		public ReArt_Field ReArt { get; set; }

		//Field
		public AuftrNr_Field AuftrNr { get; set; }

		//Field
		public AuftrDatum_Field AuftrDatum { get; set; }

		//Field
		public AbrArt_Field AbrArt { get; set; }

		//Field
		public InstHaltAuftr_Field InstHaltAuftr { get; set; }

		//Element
		public InstHaltInfo_Element InstHaltInfo { get; set; }

		//Field
		public ReTyp_Field ReTyp { get; set; }

		//Field
		public ReZahl_Field ReZahl { get; set; }

		//Field
		public ReAG_Field ReAG { get; set; }

		//Field
		public AufmassInfo_Field AufmassInfo { get; set; }

		//Field
		public RePruef_Field RePruef { get; set; }

		//Field
		public Wae_Field Wae { get; set; }

		//Field
		public WaeBez_Field WaeBez { get; set; }

		//Field
		public USt_Field USt { get; set; }

		//Field
		public List<ReAnteil_Field> ReAnteil { get; set; }

		//Field
		public List<Zahlung_Field> Zahlung { get; set; }

		//Field
		public SkProz_Field SkProz { get; set; }

		//Field
		public SkTage_Field SkTage { get; set; }

		//Field
		public ZahlZiel_Field ZahlZiel { get; set; }

		public override bool Valid()
		{
			if (ReNr != null && !ReNr.Valid())
				return false;
			if (ReBez != null && !ReBez.Valid())
				return false;
			if (ReDatum != null && !ReDatum.Valid())
				return false;
			if (BuchDatum != null && !BuchDatum.Valid())
				return false;
			if (Mandant != null && !Mandant.Valid())
				return false;
			if (Kostenstelle != null && !Kostenstelle.Valid())
				return false;
			if (BuchNrAG != null && !BuchNrAG.Valid())
				return false;
			if (KostTr != null && !KostTr.Valid())
				return false;
			if (ReArt != null && !ReArt.Valid())
				return false;
			if (AuftrNr != null && !AuftrNr.Valid())
				return false;
			if (AuftrDatum != null && !AuftrDatum.Valid())
				return false;
			if (AbrArt != null && !AbrArt.Valid())
				return false;
			if (InstHaltAuftr != null && !InstHaltAuftr.Valid())
				return false;
			if (InstHaltInfo != null && !InstHaltInfo.Valid())
				return false;
			if (ReTyp != null && !ReTyp.Valid())
				return false;
			if (ReZahl != null && !ReZahl.Valid())
				return false;
			if (ReAG != null && !ReAG.Valid())
				return false;
			if (AufmassInfo != null && !AufmassInfo.Valid())
				return false;
			if (RePruef != null && !RePruef.Valid())
				return false;
			if (Wae != null && !Wae.Valid())
				return false;
			if (WaeBez != null && !WaeBez.Valid())
				return false;
			if (USt != null && !USt.Valid())
				return false;
			if (ReAnteil != null)
				if (ReAnteil.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (Zahlung != null)
				if (Zahlung.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (SkProz != null && !SkProz.Valid())
				return false;
			if (SkTage != null && !SkTage.Valid())
				return false;
			if (ZahlZiel != null && !ZahlZiel.Valid())
				return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (ReNr != null)
				keys.Add(new KeyValuePair<int, string>(ReNr.Order, "ReNr"));
			if (ReBez != null)
				keys.Add(new KeyValuePair<int, string>(ReBez.Order, "ReBez"));
			if (ReDatum != null)
				keys.Add(new KeyValuePair<int, string>(ReDatum.Order, "ReDatum"));
			if (BuchDatum != null)
				keys.Add(new KeyValuePair<int, string>(BuchDatum.Order, "BuchDatum"));
			if (Mandant != null)
				keys.Add(new KeyValuePair<int, string>(Mandant.Order, "Mandant"));
			if (Kostenstelle != null)
				keys.Add(new KeyValuePair<int, string>(Kostenstelle.Order, "Kostenstelle"));
			if (BuchNrAG != null)
				keys.Add(new KeyValuePair<int, string>(BuchNrAG.Order, "BuchNrAG"));
			if (KostTr != null)
				keys.Add(new KeyValuePair<int, string>(KostTr.Order, "KostTr"));
			if (ReArt != null)
				keys.Add(new KeyValuePair<int, string>(ReArt.Order, "ReArt"));
			if (AuftrNr != null)
				keys.Add(new KeyValuePair<int, string>(AuftrNr.Order, "AuftrNr"));
			if (AuftrDatum != null)
				keys.Add(new KeyValuePair<int, string>(AuftrDatum.Order, "AuftrDatum"));
			if (AbrArt != null)
				keys.Add(new KeyValuePair<int, string>(AbrArt.Order, "AbrArt"));
			if (InstHaltAuftr != null)
				keys.Add(new KeyValuePair<int, string>(InstHaltAuftr.Order, "InstHaltAuftr"));
			if (InstHaltInfo != null)
				keys.Add(new KeyValuePair<int, string>(InstHaltInfo.Order, "InstHaltInfo"));
			if (ReTyp != null)
				keys.Add(new KeyValuePair<int, string>(ReTyp.Order, "ReTyp"));
			if (ReZahl != null)
				keys.Add(new KeyValuePair<int, string>(ReZahl.Order, "ReZahl"));
			if (ReAG != null)
				keys.Add(new KeyValuePair<int, string>(ReAG.Order, "ReAG"));
			if (AufmassInfo != null)
				keys.Add(new KeyValuePair<int, string>(AufmassInfo.Order, "AufmassInfo"));
			if (RePruef != null)
				keys.Add(new KeyValuePair<int, string>(RePruef.Order, "RePruef"));
			if (Wae != null)
				keys.Add(new KeyValuePair<int, string>(Wae.Order, "Wae"));
			if (WaeBez != null)
				keys.Add(new KeyValuePair<int, string>(WaeBez.Order, "WaeBez"));
			if (USt != null)
				keys.Add(new KeyValuePair<int, string>(USt.Order, "USt"));
			if (ReAnteil != null)
				keys.AddRange(ReAnteil.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "ReAnteil")));
			if (Zahlung != null)
				keys.AddRange(Zahlung.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "Zahlung")));
			if (SkProz != null)
				keys.Add(new KeyValuePair<int, string>(SkProz.Order, "SkProz"));
			if (SkTage != null)
				keys.Add(new KeyValuePair<int, string>(SkTage.Order, "SkTage"));
			if (ZahlZiel != null)
				keys.Add(new KeyValuePair<int, string>(ZahlZiel.Order, "ZahlZiel"));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "ReInfo")) return false;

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
			if (ReNr != null) returnValue.Add(ReNr);
			if (ReBez != null) returnValue.Add(ReBez);
			if (ReDatum != null) returnValue.Add(ReDatum);
			if (BuchDatum != null) returnValue.Add(BuchDatum);
			if (Mandant != null) returnValue.Add(Mandant);
			if (Kostenstelle != null) returnValue.Add(Kostenstelle);
			if (BuchNrAG != null) returnValue.Add(BuchNrAG);
			if (KostTr != null) returnValue.Add(KostTr);
			if (ReArt != null) returnValue.Add(ReArt);
			if (AuftrNr != null) returnValue.Add(AuftrNr);
			if (AuftrDatum != null) returnValue.Add(AuftrDatum);
			if (AbrArt != null) returnValue.Add(AbrArt);
			if (InstHaltAuftr != null) returnValue.Add(InstHaltAuftr);
			if (InstHaltInfo != null) returnValue.Add(InstHaltInfo);
			if (ReTyp != null) returnValue.Add(ReTyp);
			if (ReZahl != null) returnValue.Add(ReZahl);
			if (ReAG != null) returnValue.Add(ReAG);
			if (AufmassInfo != null) returnValue.Add(AufmassInfo);
			if (RePruef != null) returnValue.Add(RePruef);
			if (Wae != null) returnValue.Add(Wae);
			if (WaeBez != null) returnValue.Add(WaeBez);
			if (USt != null) returnValue.Add(USt);
			if (ReAnteil != null) returnValue.AddRange(ReAnteil);
			if (Zahlung != null) returnValue.AddRange(Zahlung);
			if (SkProz != null) returnValue.Add(SkProz);
			if (SkTage != null) returnValue.Add(SkTage);
			if (ZahlZiel != null) returnValue.Add(ZahlZiel);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public ReInfo_Element(int GivenOrder)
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
			returnValue.Name = "ReInfo";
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
			ReNr = null;
			ReBez = null;
			ReDatum = null;
			BuchDatum = null;
			Mandant = null;
			Kostenstelle = null;
			BuchNrAG = null;
			KostTr = null;
			ReArt = null;
			AuftrNr = null;
			AuftrDatum = null;
			AbrArt = null;
			InstHaltAuftr = null;
			InstHaltInfo = null;
			ReTyp = null;
			ReZahl = null;
			ReAG = null;
			AufmassInfo = null;
			RePruef = null;
			Wae = null;
			WaeBez = null;
			USt = null;
			ReAnteil = null;
			Zahlung = null;
			SkProz = null;
			SkTage = null;
			ZahlZiel = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "ReNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ReNr
					ReNr = new ReNr_Field(++MyElementOrder);
					ReNr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ReBez", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ReBez
					ReBez = new ReBez_Field(++MyElementOrder);
					ReBez.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ReDatum", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ReDatum
					ReDatum = new ReDatum_Field(++MyElementOrder);
					ReDatum.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "BuchDatum", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field BuchDatum
					BuchDatum = new BuchDatum_Field(++MyElementOrder);
					BuchDatum.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Mandant", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Mandant
					Mandant = new Mandant_Field(++MyElementOrder);
					Mandant.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Kostenstelle", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Kostenstelle
					Kostenstelle = new Kostenstelle_Field(++MyElementOrder);
					Kostenstelle.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "BuchNrAG", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field BuchNrAG
					BuchNrAG = new BuchNrAG_Field(++MyElementOrder);
					BuchNrAG.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "KostTr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field KostTr
					KostTr = new KostTr_Field(++MyElementOrder);
					KostTr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ReArt", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ReArt
					ReArt = new ReArt_Field(++MyElementOrder);
					ReArt.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "AuftrNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field AuftrNr
					AuftrNr = new AuftrNr_Field(++MyElementOrder);
					AuftrNr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "AuftrDatum", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field AuftrDatum
					AuftrDatum = new AuftrDatum_Field(++MyElementOrder);
					AuftrDatum.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "AbrArt", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field AbrArt
					AbrArt = new AbrArt_Field(++MyElementOrder);
					AbrArt.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "InstHaltAuftr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field InstHaltAuftr
					InstHaltAuftr = new InstHaltAuftr_Field(++MyElementOrder);
					InstHaltAuftr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "InstHaltInfo", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element InstHaltInfo
					InstHaltInfo = new InstHaltInfo_Element(++MyElementOrder);
					InstHaltInfo.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "ReTyp", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ReTyp
					ReTyp = new ReTyp_Field(++MyElementOrder);
					ReTyp.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ReZahl", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ReZahl
					ReZahl = new ReZahl_Field(++MyElementOrder);
					ReZahl.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ReAG", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ReAG
					ReAG = new ReAG_Field(++MyElementOrder);
					ReAG.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "AufmassInfo", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field AufmassInfo
					AufmassInfo = new AufmassInfo_Field(++MyElementOrder);
					AufmassInfo.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "RePruef", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field RePruef
					RePruef = new RePruef_Field(++MyElementOrder);
					RePruef.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Wae", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Wae
					Wae = new Wae_Field(++MyElementOrder);
					Wae.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "WaeBez", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field WaeBez
					WaeBez = new WaeBez_Field(++MyElementOrder);
					WaeBez.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "USt", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field USt
					USt = new USt_Field(++MyElementOrder);
					USt.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ReAnteil", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ReAnteil
					if (ReAnteil == null)
						ReAnteil = new List<ReAnteil_Field>();
					ReAnteil.Add(new ReAnteil_Field(++MyElementOrder));
					ReAnteil[ReAnteil.Count - 1].SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Zahlung", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Zahlung
					if (Zahlung == null)
						Zahlung = new List<Zahlung_Field>();
					Zahlung.Add(new Zahlung_Field(++MyElementOrder));
					Zahlung[Zahlung.Count - 1].SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "SkProz", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field SkProz
					SkProz = new SkProz_Field(++MyElementOrder);
					SkProz.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "SkTage", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field SkTage
					SkTage = new SkTage_Field(++MyElementOrder);
					SkTage.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ZahlZiel", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ZahlZiel
					ZahlZiel = new ZahlZiel_Field(++MyElementOrder);
					ZahlZiel.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}
			}
		}
	}
}
