using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.BestInfo;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class BestInfo_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "BestInfo";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public AnfrArt_Field AnfrArt { get; set; }

		//Field
		public AnfrNrKunde_Field AnfrNrKunde { get; set; }

		//Field
		public AngebNrLief_Field AngebNrLief { get; set; }

		//Field
		public BestNr_Field BestNr { get; set; }

		//Field
		public ABNr_Field ABNr { get; set; }

		//Field
		public ErDatum_Field ErDatum { get; set; }

		//Field
		public LiefArt_Field LiefArt { get; set; }

		//Field
		public LiefDatum_Field LiefDatum { get; set; }

		//Field
		public LiefUhrzeit_Field LiefUhrzeit { get; set; }

		//Field
		public LiefWoche_Field LiefWoche { get; set; }

		//Field
		public PrBindDatum_Field PrBindDatum { get; set; }

		//Field
		public VersArt_Field VersArt { get; set; }

		//Field
		public Wae_Field Wae { get; set; }

		//Field
		public WaeBez_Field WaeBez { get; set; }

		//Field
		public BestZusText_Field BestZusText { get; set; }

		//Field
		public AbgabeDatum_Field AbgabeDatum { get; set; }

		//Field
		public AbgabeWoche_Field AbgabeWoche { get; set; }

		public override bool Valid()
		{
			if (AnfrArt != null && !AnfrArt.Valid())
				return false;
			if (AnfrNrKunde != null && !AnfrNrKunde.Valid())
				return false;
			if (AngebNrLief != null && !AngebNrLief.Valid())
				return false;
			if (BestNr != null && !BestNr.Valid())
				return false;
			if (ABNr != null && !ABNr.Valid())
				return false;
			if (ErDatum != null && !ErDatum.Valid())
				return false;
			if (LiefArt != null && !LiefArt.Valid())
				return false;
			if (LiefDatum != null && !LiefDatum.Valid())
				return false;
			if (LiefUhrzeit != null && !LiefUhrzeit.Valid())
				return false;
			if (LiefWoche != null && !LiefWoche.Valid())
				return false;
			if (PrBindDatum != null && !PrBindDatum.Valid())
				return false;
			if (VersArt != null && !VersArt.Valid())
				return false;
			if (Wae != null && !Wae.Valid())
				return false;
			if (WaeBez != null && !WaeBez.Valid())
				return false;
			if (BestZusText != null && !BestZusText.Valid())
				return false;
			if (AbgabeDatum != null && !AbgabeDatum.Valid())
				return false;
			if (AbgabeWoche != null && !AbgabeWoche.Valid())
				return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (AnfrArt != null)
				keys.Add(new KeyValuePair<int, string>(AnfrArt.Order, "AnfrArt"));
			if (AnfrNrKunde != null)
				keys.Add(new KeyValuePair<int, string>(AnfrNrKunde.Order, "AnfrNrKunde"));
			if (AngebNrLief != null)
				keys.Add(new KeyValuePair<int, string>(AngebNrLief.Order, "AngebNrLief"));
			if (BestNr != null)
				keys.Add(new KeyValuePair<int, string>(BestNr.Order, "BestNr"));
			if (ABNr != null)
				keys.Add(new KeyValuePair<int, string>(ABNr.Order, "ABNr"));
			if (ErDatum != null)
				keys.Add(new KeyValuePair<int, string>(ErDatum.Order, "ErDatum"));
			if (LiefArt != null)
				keys.Add(new KeyValuePair<int, string>(LiefArt.Order, "LiefArt"));
			if (LiefDatum != null)
				keys.Add(new KeyValuePair<int, string>(LiefDatum.Order, "LiefDatum"));
			if (LiefUhrzeit != null)
				keys.Add(new KeyValuePair<int, string>(LiefUhrzeit.Order, "LiefUhrzeit"));
			if (LiefWoche != null)
				keys.Add(new KeyValuePair<int, string>(LiefWoche.Order, "LiefWoche"));
			if (PrBindDatum != null)
				keys.Add(new KeyValuePair<int, string>(PrBindDatum.Order, "PrBindDatum"));
			if (VersArt != null)
				keys.Add(new KeyValuePair<int, string>(VersArt.Order, "VersArt"));
			if (Wae != null)
				keys.Add(new KeyValuePair<int, string>(Wae.Order, "Wae"));
			if (WaeBez != null)
				keys.Add(new KeyValuePair<int, string>(WaeBez.Order, "WaeBez"));
			if (BestZusText != null)
				keys.Add(new KeyValuePair<int, string>(BestZusText.Order, "BestZusText"));
			if (AbgabeDatum != null)
				keys.Add(new KeyValuePair<int, string>(AbgabeDatum.Order, "AbgabeDatum"));
			if (AbgabeWoche != null)
				keys.Add(new KeyValuePair<int, string>(AbgabeWoche.Order, "AbgabeWoche"));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "BestInfo")) return false;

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
			if (AnfrArt != null) returnValue.Add(AnfrArt);
			if (AnfrNrKunde != null) returnValue.Add(AnfrNrKunde);
			if (AngebNrLief != null) returnValue.Add(AngebNrLief);
			if (BestNr != null) returnValue.Add(BestNr);
			if (ABNr != null) returnValue.Add(ABNr);
			if (ErDatum != null) returnValue.Add(ErDatum);
			if (LiefArt != null) returnValue.Add(LiefArt);
			if (LiefDatum != null) returnValue.Add(LiefDatum);
			if (LiefUhrzeit != null) returnValue.Add(LiefUhrzeit);
			if (LiefWoche != null) returnValue.Add(LiefWoche);
			if (PrBindDatum != null) returnValue.Add(PrBindDatum);
			if (VersArt != null) returnValue.Add(VersArt);
			if (Wae != null) returnValue.Add(Wae);
			if (WaeBez != null) returnValue.Add(WaeBez);
			if (BestZusText != null) returnValue.Add(BestZusText);
			if (AbgabeDatum != null) returnValue.Add(AbgabeDatum);
			if (AbgabeWoche != null) returnValue.Add(AbgabeWoche);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public BestInfo_Element(int GivenOrder)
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
			returnValue.Name = "BestInfo";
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
			AnfrArt = null;
			AnfrNrKunde = null;
			AngebNrLief = null;
			BestNr = null;
			ABNr = null;
			ErDatum = null;
			LiefArt = null;
			LiefDatum = null;
			LiefUhrzeit = null;
			LiefWoche = null;
			PrBindDatum = null;
			VersArt = null;
			Wae = null;
			WaeBez = null;
			BestZusText = null;
			AbgabeDatum = null;
			AbgabeWoche = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "AnfrArt", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field AnfrArt
					AnfrArt = new AnfrArt_Field(++MyElementOrder);
					AnfrArt.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "AnfrNrKunde", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field AnfrNrKunde
					AnfrNrKunde = new AnfrNrKunde_Field(++MyElementOrder);
					AnfrNrKunde.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "AngebNrLief", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field AngebNrLief
					AngebNrLief = new AngebNrLief_Field(++MyElementOrder);
					AngebNrLief.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "BestNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field BestNr
					BestNr = new BestNr_Field(++MyElementOrder);
					BestNr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ABNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ABNr
					ABNr = new ABNr_Field(++MyElementOrder);
					ABNr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ErDatum", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ErDatum
					ErDatum = new ErDatum_Field(++MyElementOrder);
					ErDatum.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "LiefArt", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field LiefArt
					LiefArt = new LiefArt_Field(++MyElementOrder);
					LiefArt.SetFromString(((GAEB2000FieldRaw)obj).Content);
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

				if (string.Equals(obj.Name, "PrBindDatum", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field PrBindDatum
					PrBindDatum = new PrBindDatum_Field(++MyElementOrder);
					PrBindDatum.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "VersArt", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field VersArt
					VersArt = new VersArt_Field(++MyElementOrder);
					VersArt.SetFromString(((GAEB2000FieldRaw)obj).Content);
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

				if (string.Equals(obj.Name, "BestZusText", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field BestZusText
					BestZusText = new BestZusText_Field(++MyElementOrder);
					BestZusText.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "AbgabeDatum", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field AbgabeDatum
					AbgabeDatum = new AbgabeDatum_Field(++MyElementOrder);
					AbgabeDatum.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "AbgabeWoche", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field AbgabeWoche
					AbgabeWoche = new AbgabeWoche_Field(++MyElementOrder);
					AbgabeWoche.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}
			}
		}
	}
}
