using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.VergabeInfo;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class VergabeInfo_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "VergabeInfo";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public Art_Field Art { get; set; }

		//Field
		public SonderArt_Field SonderArt { get; set; }

		//Field
		public Wae_Field Wae { get; set; }

		//Field
		public WaeBez_Field WaeBez { get; set; }

		//Field
		public AngebDatum_Field AngebDatum { get; set; }

		//Field
		public ErDatum_Field ErDatum { get; set; }

		//Field
		public ErUhrzeit_Field ErUhrzeit { get; set; }

		//Field
		public ZusEnde_Field ZusEnde { get; set; }

		//Field
		public AbgabeOrt_Field AbgabeOrt { get; set; }

		//Field
		public AusfBeginn_Field AusfBeginn { get; set; }

		//Field
		public AusfEnde_Field AusfEnde { get; set; }

		//Field
		public AuftrNr_Field AuftrNr { get; set; }

		//Field
		public AuftrDatum_Field AuftrDatum { get; set; }

		//Field
		public AbnahmeArt_Field AbnahmeArt { get; set; }

		//Field
		public AbnahmeDatum_Field AbnahmeDatum { get; set; }

		//Field
		public GwlDauer_Field GwlDauer { get; set; }

		//Field
		public GwlEinheit_Field GwlEinheit { get; set; }

		//Field
		public GwlEnde_Field GwlEnde { get; set; }

		//Field
		public AusfProz_Field AusfProz { get; set; }

		//Field
		public GwlProz_Field GwlProz { get; set; }

		//Element
		public List<NaInfo_Element> NaInfo { get; set; }

		//Element
		public InstHaltInfo_Element InstHaltInfo { get; set; }

		//Element
		public RahmVertrInfo_Element RahmVertrInfo { get; set; }

		public override bool Valid()
		{
			if (Art != null && !Art.Valid())
				return false;
			if (SonderArt != null && !SonderArt.Valid())
				return false;
			if (Wae != null && !Wae.Valid())
				return false;
			if (WaeBez != null && !WaeBez.Valid())
				return false;
			if (AngebDatum != null && !AngebDatum.Valid())
				return false;
			if (ErDatum != null && !ErDatum.Valid())
				return false;
			if (ErUhrzeit != null && !ErUhrzeit.Valid())
				return false;
			if (ZusEnde != null && !ZusEnde.Valid())
				return false;
			if (AbgabeOrt != null && !AbgabeOrt.Valid())
				return false;
			if (AusfBeginn != null && !AusfBeginn.Valid())
				return false;
			if (AusfEnde != null && !AusfEnde.Valid())
				return false;
			if (AuftrNr != null && !AuftrNr.Valid())
				return false;
			if (AuftrDatum != null && !AuftrDatum.Valid())
				return false;
			if (AbnahmeArt != null && !AbnahmeArt.Valid())
				return false;
			if (AbnahmeDatum != null && !AbnahmeDatum.Valid())
				return false;
			if (GwlDauer != null && !GwlDauer.Valid())
				return false;
			if (GwlEinheit != null && !GwlEinheit.Valid())
				return false;
			if (GwlEnde != null && !GwlEnde.Valid())
				return false;
			if (AusfProz != null && !AusfProz.Valid())
				return false;
			if (GwlProz != null && !GwlProz.Valid())
				return false;
			if (NaInfo != null)
				if (NaInfo.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (InstHaltInfo != null && !InstHaltInfo.Valid())
				return false;
			if (RahmVertrInfo != null && !RahmVertrInfo.Valid())
				return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (Art != null)
				keys.Add(new KeyValuePair<int, string>(Art.Order, "Art"));
			if (SonderArt != null)
				keys.Add(new KeyValuePair<int, string>(SonderArt.Order, "SonderArt"));
			if (Wae != null)
				keys.Add(new KeyValuePair<int, string>(Wae.Order, "Wae"));
			if (WaeBez != null)
				keys.Add(new KeyValuePair<int, string>(WaeBez.Order, "WaeBez"));
			if (AngebDatum != null)
				keys.Add(new KeyValuePair<int, string>(AngebDatum.Order, "AngebDatum"));
			if (ErDatum != null)
				keys.Add(new KeyValuePair<int, string>(ErDatum.Order, "ErDatum"));
			if (ErUhrzeit != null)
				keys.Add(new KeyValuePair<int, string>(ErUhrzeit.Order, "ErUhrzeit"));
			if (ZusEnde != null)
				keys.Add(new KeyValuePair<int, string>(ZusEnde.Order, "ZusEnde"));
			if (AbgabeOrt != null)
				keys.Add(new KeyValuePair<int, string>(AbgabeOrt.Order, "AbgabeOrt"));
			if (AusfBeginn != null)
				keys.Add(new KeyValuePair<int, string>(AusfBeginn.Order, "AusfBeginn"));
			if (AusfEnde != null)
				keys.Add(new KeyValuePair<int, string>(AusfEnde.Order, "AusfEnde"));
			if (AuftrNr != null)
				keys.Add(new KeyValuePair<int, string>(AuftrNr.Order, "AuftrNr"));
			if (AuftrDatum != null)
				keys.Add(new KeyValuePair<int, string>(AuftrDatum.Order, "AuftrDatum"));
			if (AbnahmeArt != null)
				keys.Add(new KeyValuePair<int, string>(AbnahmeArt.Order, "AbnahmeArt"));
			if (AbnahmeDatum != null)
				keys.Add(new KeyValuePair<int, string>(AbnahmeDatum.Order, "AbnahmeDatum"));
			if (GwlDauer != null)
				keys.Add(new KeyValuePair<int, string>(GwlDauer.Order, "GwlDauer"));
			if (GwlEinheit != null)
				keys.Add(new KeyValuePair<int, string>(GwlEinheit.Order, "GwlEinheit"));
			if (GwlEnde != null)
				keys.Add(new KeyValuePair<int, string>(GwlEnde.Order, "GwlEnde"));
			if (AusfProz != null)
				keys.Add(new KeyValuePair<int, string>(AusfProz.Order, "AusfProz"));
			if (GwlProz != null)
				keys.Add(new KeyValuePair<int, string>(GwlProz.Order, "GwlProz"));
			if (NaInfo != null)
				keys.AddRange(NaInfo.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "NaInfo")));
			if (InstHaltInfo != null)
				keys.Add(new KeyValuePair<int, string>(InstHaltInfo.Order, "InstHaltInfo"));
			if (RahmVertrInfo != null)
				keys.Add(new KeyValuePair<int, string>(RahmVertrInfo.Order, "RahmVertInfo"));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "VergabeInfo")) return false;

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
			if (Art != null) returnValue.Add(Art);
			if (SonderArt != null) returnValue.Add(SonderArt);
			if (Wae != null) returnValue.Add(Wae);
			if (WaeBez != null) returnValue.Add(WaeBez);
			if (AngebDatum != null) returnValue.Add(AngebDatum);
			if (ErDatum != null) returnValue.Add(ErDatum);
			if (ErUhrzeit != null) returnValue.Add(ErUhrzeit);
			if (ZusEnde != null) returnValue.Add(ZusEnde);
			if (AbgabeOrt != null) returnValue.Add(AbgabeOrt);
			if (AusfBeginn != null) returnValue.Add(AusfBeginn);
			if (AusfEnde != null) returnValue.Add(AusfEnde);
			if (AuftrNr != null) returnValue.Add(AuftrNr);
			if (AuftrDatum != null) returnValue.Add(AuftrDatum);
			if (AbnahmeArt != null) returnValue.Add(AbnahmeArt);
			if (AbnahmeDatum != null) returnValue.Add(AbnahmeDatum);
			if (GwlDauer != null) returnValue.Add(GwlDauer);
			if (GwlEinheit != null) returnValue.Add(GwlEinheit);
			if (GwlEnde != null) returnValue.Add(GwlEnde);
			if (AusfProz != null) returnValue.Add(AusfProz);
			if (GwlProz != null) returnValue.Add(GwlProz);
			if (NaInfo != null) returnValue.AddRange(NaInfo);
			if (InstHaltInfo != null) returnValue.Add(InstHaltInfo);
			if (RahmVertrInfo != null) returnValue.Add(RahmVertrInfo);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public VergabeInfo_Element(int GivenOrder)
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
			returnValue.Name = "VergabeInfo";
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
			Art = null;
			SonderArt = null;
			Wae = null;
			WaeBez = null;
			AngebDatum = null;
			ErDatum = null;
			ErUhrzeit = null;
			ZusEnde = null;
			AbgabeOrt = null;
			AusfBeginn = null;
			AusfEnde = null;
			AuftrNr = null;
			AuftrDatum = null;
			AbnahmeArt = null;
			AbnahmeDatum = null;
			GwlDauer = null;
			GwlEinheit = null;
			GwlEnde = null;
			AusfProz = null;
			GwlProz = null;
			NaInfo = null;
			InstHaltInfo = null;
			RahmVertrInfo = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "Art", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Art
					Art = new Art_Field(++MyElementOrder);
					Art.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "SonderArt", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field SonderArt
					SonderArt = new SonderArt_Field(++MyElementOrder);
					SonderArt.SetFromString(((GAEB2000FieldRaw)obj).Content);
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

				if (string.Equals(obj.Name, "AngebDatum", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field AngebDatum
					AngebDatum = new AngebDatum_Field(++MyElementOrder);
					AngebDatum.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ErDatum", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ErDatum
					ErDatum = new ErDatum_Field(++MyElementOrder);
					ErDatum.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ErUhrzeit", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ErUhrzeit
					ErUhrzeit = new ErUhrzeit_Field(++MyElementOrder);
					ErUhrzeit.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ZusEnde", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ZusEnde
					ZusEnde = new ZusEnde_Field(++MyElementOrder);
					ZusEnde.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "AbgabeOrt", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field AbgabeOrt
					AbgabeOrt = new AbgabeOrt_Field(++MyElementOrder);
					AbgabeOrt.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "AusfBeginn", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field AusfBeginn
					AusfBeginn = new AusfBeginn_Field(++MyElementOrder);
					AusfBeginn.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "AusfEnde", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field AusfEnde
					AusfEnde = new AusfEnde_Field(++MyElementOrder);
					AusfEnde.SetFromString(((GAEB2000FieldRaw)obj).Content);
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

				if (string.Equals(obj.Name, "AbnahmeArt", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field AbnahmeArt
					AbnahmeArt = new AbnahmeArt_Field(++MyElementOrder);
					AbnahmeArt.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "AbnahmeDatum", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field AbnahmeDatum
					AbnahmeDatum = new AbnahmeDatum_Field(++MyElementOrder);
					AbnahmeDatum.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "GwlDauer", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field GwlDauer
					GwlDauer = new GwlDauer_Field(++MyElementOrder);
					GwlDauer.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "GwlEinheit", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field GwlEinheit
					GwlEinheit = new GwlEinheit_Field(++MyElementOrder);
					GwlEinheit.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "GwlEnde", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field GwlEnde
					GwlEnde = new GwlEnde_Field(++MyElementOrder);
					GwlEnde.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "AusfProz", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field AusfProz
					AusfProz = new AusfProz_Field(++MyElementOrder);
					AusfProz.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "GwlProz", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field GwlProz
					GwlProz = new GwlProz_Field(++MyElementOrder);
					GwlProz.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "NaInfo", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element NaInfo
					if (NaInfo == null)
						NaInfo = new List<NaInfo_Element>();
					NaInfo.Add(new NaInfo_Element(++MyElementOrder));
					NaInfo[NaInfo.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "InstHaltInfo", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element InstHaltInfo
					InstHaltInfo = new InstHaltInfo_Element(++MyElementOrder);
					InstHaltInfo.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "RahmVertInfo", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element RahmVertrInfo
					RahmVertrInfo = new RahmVertrInfo_Element(++MyElementOrder);
					RahmVertrInfo.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}
			}
		}
	}
}
