using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.BestPosition;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class BestPosition_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "BestPosition";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public LfdNr_Field LfdNr { get; set; }

		//Field
		public PosKennZ_Field PosKennZ { get; set; }

		//Field
		public List<OZ_Field> OZ { get; set; }

		//Field
		public UnterPosNr_Field UnterPosNr { get; set; }

		//Field
		public LiefKennZ_Field LiefKennZ { get; set; }

		//Field
		public EAN_Field EAN { get; set; }

		//Field
		public ArtNrID_Field ArtNrID { get; set; }

		//Field
		public ArtNr_Field ArtNr { get; set; }

		//Field
		public LiefArtNrID_Field LiefArtNrID { get; set; }

		//Field
		public LiefArtNr_Field LiefArtNr { get; set; }

		//Field
		public ArtMenge_Field ArtMenge { get; set; }

		//Field
		public ME_Field ME { get; set; }

		//Field
		public Lagerware_Field Lagerware { get; set; }

		//Field
		public ArtKurztext_Field ArtKurztext { get; set; }

		//Field
		public ArtLangtext_Field ArtLangtext { get; set; }

		//Field
		public ArtKomm_Field ArtKomm { get; set; }

		//Field
		public ArtHinweis_Field ArtHinweis { get; set; }

		//Field
		public PrBrutto_Field PrBrutto { get; set; }

		//Field
		public PrNetto_Field PrNetto { get; set; }

		//Field
		public PrBasis_Field PrBasis { get; set; }

		//Field
		public AME_Field AME { get; set; }

		//Element
		public Adresse_Element Adresse { get; set; }

		//Field
		public VersArt_Field VersArt { get; set; }

		//Field
		public TerminArt_Field TerminArt { get; set; }

		//Field
		public LiefDatum_Field LiefDatum { get; set; }

		//Field
		public LiefUhrzeit_Field LiefUhrzeit { get; set; }

		//Field
		public LiefWoche_Field LiefWoche { get; set; }

		public override bool Valid()
		{
			if (LfdNr != null && !LfdNr.Valid())
				return false;
			if (PosKennZ != null && !PosKennZ.Valid())
				return false;
			if (OZ != null)
				if (OZ.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (UnterPosNr != null && !UnterPosNr.Valid())
				return false;
			if (LiefKennZ != null && !LiefKennZ.Valid())
				return false;
			if (EAN != null && !EAN.Valid())
				return false;
			if (ArtNrID != null && !ArtNrID.Valid())
				return false;
			if (ArtNr != null && !ArtNr.Valid())
				return false;
			if (LiefArtNrID != null && !LiefArtNrID.Valid())
				return false;
			if (LiefArtNr != null && !LiefArtNr.Valid())
				return false;
			if (ArtMenge != null && !ArtMenge.Valid())
				return false;
			if (ME != null && !ME.Valid())
				return false;
			if (Lagerware != null && !Lagerware.Valid())
				return false;
			if (ArtKurztext != null && !ArtKurztext.Valid())
				return false;
			if (ArtLangtext != null && !ArtLangtext.Valid())
				return false;
			if (ArtKomm != null && !ArtKomm.Valid())
				return false;
			if (ArtHinweis != null && !ArtHinweis.Valid())
				return false;
			if (PrBrutto != null && !PrBrutto.Valid())
				return false;
			if (PrNetto != null && !PrNetto.Valid())
				return false;
			if (PrBasis != null && !PrBasis.Valid())
				return false;
			if (AME != null && !AME.Valid())
				return false;
			if (Adresse != null && !Adresse.Valid())
				return false;
			if (VersArt != null && !VersArt.Valid())
				return false;
			if (TerminArt != null && !TerminArt.Valid())
				return false;
			if (LiefDatum != null && !LiefDatum.Valid())
				return false;
			if (LiefUhrzeit != null && !LiefUhrzeit.Valid())
				return false;
			if (LiefWoche != null && !LiefWoche.Valid())
				return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (LfdNr != null)
				keys.Add(new KeyValuePair<int, string>(LfdNr.Order, "LfdNr"));
			if (PosKennZ != null)
				keys.Add(new KeyValuePair<int, string>(PosKennZ.Order, "PosKennZ"));
			if (OZ != null)
				keys.AddRange(OZ.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "OZ")));
			if (UnterPosNr != null)
				keys.Add(new KeyValuePair<int, string>(UnterPosNr.Order, "UnterPosNr"));
			if (LiefKennZ != null)
				keys.Add(new KeyValuePair<int, string>(LiefKennZ.Order, "LiefKennZ"));
			if (EAN != null)
				keys.Add(new KeyValuePair<int, string>(EAN.Order, "EAN"));
			if (ArtNrID != null)
				keys.Add(new KeyValuePair<int, string>(ArtNrID.Order, "ArtNrID"));
			if (ArtNr != null)
				keys.Add(new KeyValuePair<int, string>(ArtNr.Order, "ArtNr"));
			if (LiefArtNrID != null)
				keys.Add(new KeyValuePair<int, string>(LiefArtNrID.Order, "LiefArtNrID"));
			if (LiefArtNr != null)
				keys.Add(new KeyValuePair<int, string>(LiefArtNr.Order, "LiefArtNr"));
			if (ArtMenge != null)
				keys.Add(new KeyValuePair<int, string>(ArtMenge.Order, "ArtMenge"));
			if (ME != null)
				keys.Add(new KeyValuePair<int, string>(ME.Order, "ME"));
			if (Lagerware != null)
				keys.Add(new KeyValuePair<int, string>(Lagerware.Order, "Lagerware"));
			if (ArtKurztext != null)
				keys.Add(new KeyValuePair<int, string>(ArtKurztext.Order, "ArtKurztext"));
			if (ArtLangtext != null)
				keys.Add(new KeyValuePair<int, string>(ArtLangtext.Order, "ArtLangtext"));
			if (ArtKomm != null)
				keys.Add(new KeyValuePair<int, string>(ArtKomm.Order, "ArtKomm"));
			if (ArtHinweis != null)
				keys.Add(new KeyValuePair<int, string>(ArtHinweis.Order, "ArtHinweis"));
			if (PrBrutto != null)
				keys.Add(new KeyValuePair<int, string>(PrBrutto.Order, "PrBrutto"));
			if (PrNetto != null)
				keys.Add(new KeyValuePair<int, string>(PrNetto.Order, "PrNetto"));
			if (PrBasis != null)
				keys.Add(new KeyValuePair<int, string>(PrBasis.Order, "PrBasis"));
			if (AME != null)
				keys.Add(new KeyValuePair<int, string>(AME.Order, "AME"));
			if (Adresse != null)
				keys.Add(new KeyValuePair<int, string>(Adresse.Order, "Adresse"));
			if (VersArt != null)
				keys.Add(new KeyValuePair<int, string>(VersArt.Order, "VersArt"));
			if (TerminArt != null)
				keys.Add(new KeyValuePair<int, string>(TerminArt.Order, "TerminArt"));
			if (LiefDatum != null)
				keys.Add(new KeyValuePair<int, string>(LiefDatum.Order, "LiefDatum"));
			if (LiefUhrzeit != null)
				keys.Add(new KeyValuePair<int, string>(LiefUhrzeit.Order, "LiefUhrzeit"));
			if (LiefWoche != null)
				keys.Add(new KeyValuePair<int, string>(LiefWoche.Order, "LiefWoche"));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "BestPosition")) return false;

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
			if (LfdNr != null) returnValue.Add(LfdNr);
			if (PosKennZ != null) returnValue.Add(PosKennZ);
			if (OZ != null) returnValue.AddRange(OZ);
			if (UnterPosNr != null) returnValue.Add(UnterPosNr);
			if (LiefKennZ != null) returnValue.Add(LiefKennZ);
			if (EAN != null) returnValue.Add(EAN);
			if (ArtNrID != null) returnValue.Add(ArtNrID);
			if (ArtNr != null) returnValue.Add(ArtNr);
			if (LiefArtNrID != null) returnValue.Add(LiefArtNrID);
			if (LiefArtNr != null) returnValue.Add(LiefArtNr);
			if (ArtMenge != null) returnValue.Add(ArtMenge);
			if (ME != null) returnValue.Add(ME);
			if (Lagerware != null) returnValue.Add(Lagerware);
			if (ArtKurztext != null) returnValue.Add(ArtKurztext);
			if (ArtLangtext != null) returnValue.Add(ArtLangtext);
			if (ArtKomm != null) returnValue.Add(ArtKomm);
			if (ArtHinweis != null) returnValue.Add(ArtHinweis);
			if (PrBrutto != null) returnValue.Add(PrBrutto);
			if (PrNetto != null) returnValue.Add(PrNetto);
			if (PrBasis != null) returnValue.Add(PrBasis);
			if (AME != null) returnValue.Add(AME);
			if (Adresse != null) returnValue.Add(Adresse);
			if (VersArt != null) returnValue.Add(VersArt);
			if (TerminArt != null) returnValue.Add(TerminArt);
			if (LiefDatum != null) returnValue.Add(LiefDatum);
			if (LiefUhrzeit != null) returnValue.Add(LiefUhrzeit);
			if (LiefWoche != null) returnValue.Add(LiefWoche);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public BestPosition_Element(int GivenOrder)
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
			returnValue.Name = "BestPosition";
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
			LfdNr = null;
			PosKennZ = null;
			OZ = null;
			UnterPosNr = null;
			LiefKennZ = null;
			EAN = null;
			ArtNrID = null;
			ArtNr = null;
			LiefArtNrID = null;
			LiefArtNr = null;
			ArtMenge = null;
			ME = null;
			Lagerware = null;
			ArtKurztext = null;
			ArtLangtext = null;
			ArtKomm = null;
			ArtHinweis = null;
			PrBrutto = null;
			PrNetto = null;
			PrBasis = null;
			AME = null;
			Adresse = null;
			VersArt = null;
			TerminArt = null;
			LiefDatum = null;
			LiefUhrzeit = null;
			LiefWoche = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "LfdNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field LfdNr
					LfdNr = new LfdNr_Field(++MyElementOrder);
					LfdNr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "PosKennZ", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field PosKennZ
					PosKennZ = new PosKennZ_Field(++MyElementOrder);
					PosKennZ.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "OZ", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field OZ
					if (OZ == null)
						OZ = new List<OZ_Field>();
					OZ.Add(new OZ_Field(++MyElementOrder));
					OZ[OZ.Count - 1].SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "UnterPosNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field UnterPosNr
					UnterPosNr = new UnterPosNr_Field(++MyElementOrder);
					UnterPosNr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "LiefKennZ", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field LiefKennZ
					LiefKennZ = new LiefKennZ_Field(++MyElementOrder);
					LiefKennZ.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "EAN", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field EAN
					EAN = new EAN_Field(++MyElementOrder);
					EAN.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ArtNrID", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ArtNrID
					ArtNrID = new ArtNrID_Field(++MyElementOrder);
					ArtNrID.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ArtNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ArtNr
					ArtNr = new ArtNr_Field(++MyElementOrder);
					ArtNr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "LiefArtNrID", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field LiefArtNrID
					LiefArtNrID = new LiefArtNrID_Field(++MyElementOrder);
					LiefArtNrID.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "LiefArtNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field LiefArtNr
					LiefArtNr = new LiefArtNr_Field(++MyElementOrder);
					LiefArtNr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ArtMenge", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ArtMenge
					ArtMenge = new ArtMenge_Field(++MyElementOrder);
					ArtMenge.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ME", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ME
					ME = new ME_Field(++MyElementOrder);
					ME.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Lagerware", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Lagerware
					Lagerware = new Lagerware_Field(++MyElementOrder);
					Lagerware.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ArtKurztext", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ArtKurztext
					ArtKurztext = new ArtKurztext_Field(++MyElementOrder);
					ArtKurztext.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ArtLangtext", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ArtLangtext
					ArtLangtext = new ArtLangtext_Field(++MyElementOrder);
					ArtLangtext.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ArtKomm", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ArtKomm
					ArtKomm = new ArtKomm_Field(++MyElementOrder);
					ArtKomm.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ArtHinweis", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ArtHinweis
					ArtHinweis = new ArtHinweis_Field(++MyElementOrder);
					ArtHinweis.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "PrBrutto", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field PrBrutto
					PrBrutto = new PrBrutto_Field(++MyElementOrder);
					PrBrutto.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "PrNetto", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field PrNetto
					PrNetto = new PrNetto_Field(++MyElementOrder);
					PrNetto.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "PrBasis", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field PrBasis
					PrBasis = new PrBasis_Field(++MyElementOrder);
					PrBasis.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "AME", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field AME
					AME = new AME_Field(++MyElementOrder);
					AME.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Adresse", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element Adresse
					Adresse = new Adresse_Element(++MyElementOrder);
					Adresse.SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}

				if (string.Equals(obj.Name, "VersArt", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field VersArt
					VersArt = new VersArt_Field(++MyElementOrder);
					VersArt.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "TerminArt", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field TerminArt
					TerminArt = new TerminArt_Field(++MyElementOrder);
					TerminArt.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "LiefDatum", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field LiefDatum
					LiefDatum = new LiefDatum_Field(++MyElementOrder);
					LiefDatum.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "LiefUhrzeit", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field LiefUhrzeit
					LiefUhrzeit = new LiefUhrzeit_Field(++MyElementOrder);
					LiefUhrzeit.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "LiefWoche", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field LiefWoche
					LiefWoche = new LiefWoche_Field(++MyElementOrder);
					LiefWoche.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}
			}
		}
	}
}
