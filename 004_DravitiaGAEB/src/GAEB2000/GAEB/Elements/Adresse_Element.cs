using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.Adresse;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Adresse_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "Adresse";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public Name1_Field Name1 { get; set; }

		//Field
		public Name2_Field Name2 { get; set; }

		//Field
		public Name3_Field Name3 { get; set; }

		//Field
		public Name4_Field Name4 { get; set; }

		//Field
		public Strasse_Field Strasse { get; set; }

		//Field
		public PLZ_Field PLZ { get; set; }

		//Field
		public Ort_Field Ort { get; set; }

		//Field
		public LandBez_Field LandBez { get; set; }

		//Field
		public ILN_Field ILN { get; set; }

		//Element
		public List<KatZuord_Element> KatZuord { get; set; }

		//Field
		public AnsprPartner_Field AnsprPartner { get; set; }

		//Field
		public Telefon_Field Telefon { get; set; }

		//Field
		public Fax_Field Fax { get; set; }

		//Field
		public Email_Field Email { get; set; }

		//Field
		public UStIdent_Field UStIdent { get; set; }

		//Element
		public List<Bank_Element> Bank { get; set; }

		public override bool Valid()
		{
			if (Name1 != null && !Name1.Valid())
				return false;
			if (Name2 != null && !Name2.Valid())
				return false;
			if (Name3 != null && !Name3.Valid())
				return false;
			if (Name4 != null && !Name4.Valid())
				return false;
			if (Strasse != null && !Strasse.Valid())
				return false;
			if (PLZ != null && !PLZ.Valid())
				return false;
			if (Ort != null && !Ort.Valid())
				return false;
			if (LandBez != null && !LandBez.Valid())
				return false;
			if (ILN != null && !ILN.Valid())
				return false;
			if (KatZuord != null)
				if (KatZuord.Any(CurrentElement => !CurrentElement.Valid()))
					return false;
			if (AnsprPartner != null && !AnsprPartner.Valid())
				return false;
			if (Telefon != null && !Telefon.Valid())
				return false;
			if (Fax != null && !Fax.Valid())
				return false;
			if (Email != null && !Email.Valid())
				return false;
			if (UStIdent != null && !UStIdent.Valid())
				return false;
			if (Bank != null)
				if (Bank.Any(CurrentElement => !CurrentElement.Valid()))
					return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (Name1 != null)
				keys.Add(new KeyValuePair<int, string>(Name1.Order, "Name1"));
			if (Name2 != null)
				keys.Add(new KeyValuePair<int, string>(Name2.Order, "Name2"));
			if (Name3 != null)
				keys.Add(new KeyValuePair<int, string>(Name3.Order, "Name3"));
			if (Name4 != null)
				keys.Add(new KeyValuePair<int, string>(Name4.Order, "Name4"));
			if (Strasse != null)
				keys.Add(new KeyValuePair<int, string>(Strasse.Order, "Strasse"));
			if (PLZ != null)
				keys.Add(new KeyValuePair<int, string>(PLZ.Order, "PLZ"));
			if (Ort != null)
				keys.Add(new KeyValuePair<int, string>(Ort.Order, "Ort"));
			if (LandBez != null)
				keys.Add(new KeyValuePair<int, string>(LandBez.Order, "LandBez"));
			if (ILN != null)
				keys.Add(new KeyValuePair<int, string>(ILN.Order, "ILN"));
			if (KatZuord != null)
				keys.AddRange(KatZuord.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "KatZuord")));
			if (AnsprPartner != null)
				keys.Add(new KeyValuePair<int, string>(AnsprPartner.Order, "AnsprPartner"));
			if (Telefon != null)
				keys.Add(new KeyValuePair<int, string>(Telefon.Order, "Telefon"));
			if (Fax != null)
				keys.Add(new KeyValuePair<int, string>(Fax.Order, "Fax"));
			if (Email != null)
				keys.Add(new KeyValuePair<int, string>(Email.Order, "Email"));
			if (UStIdent != null)
				keys.Add(new KeyValuePair<int, string>(UStIdent.Order, "UStIdent"));
			if (Bank != null)
				keys.AddRange(Bank.Select(CurrentElementToCheck => new KeyValuePair<int, string>(CurrentElementToCheck.Order, "Bank")));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "Adresse")) return false;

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
			if (Name1 != null) returnValue.Add(Name1);
			if (Name2 != null) returnValue.Add(Name2);
			if (Name3 != null) returnValue.Add(Name3);
			if (Name4 != null) returnValue.Add(Name4);
			if (Strasse != null) returnValue.Add(Strasse);
			if (PLZ != null) returnValue.Add(PLZ);
			if (Ort != null) returnValue.Add(Ort);
			if (LandBez != null) returnValue.Add(LandBez);
			if (ILN != null) returnValue.Add(ILN);
			if (KatZuord != null) returnValue.AddRange(KatZuord);
			if (AnsprPartner != null) returnValue.Add(AnsprPartner);
			if (Telefon != null) returnValue.Add(Telefon);
			if (Fax != null) returnValue.Add(Fax);
			if (Email != null) returnValue.Add(Email);
			if (UStIdent != null) returnValue.Add(UStIdent);
			if (Bank != null) returnValue.AddRange(Bank);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public Adresse_Element(int GivenOrder)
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
			returnValue.Name = "Adresse";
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
			Name1 = null;
			Name2 = null;
			Name3 = null;
			Name4 = null;
			Strasse = null;
			PLZ = null;
			Ort = null;
			LandBez = null;
			ILN = null;
			KatZuord = null;
			AnsprPartner = null;
			Telefon = null;
			Fax = null;
			Email = null;
			UStIdent = null;
			Bank = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "Name1", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Name1
					Name1 = new Name1_Field(++MyElementOrder);
					Name1.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Name2", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Name2
					Name2 = new Name2_Field(++MyElementOrder);
					Name2.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Name3", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Name3
					Name3 = new Name3_Field(++MyElementOrder);
					Name3.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Name4", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Name4
					Name4 = new Name4_Field(++MyElementOrder);
					Name4.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Strasse", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Strasse
					Strasse = new Strasse_Field(++MyElementOrder);
					Strasse.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "PLZ", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field PLZ
					PLZ = new PLZ_Field(++MyElementOrder);
					PLZ.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Ort", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Ort
					Ort = new Ort_Field(++MyElementOrder);
					Ort.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "LandBez", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field LandBez
					LandBez = new LandBez_Field(++MyElementOrder);
					LandBez.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ILN", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ILN
					ILN = new ILN_Field(++MyElementOrder);
					ILN.SetFromString(((GAEB2000FieldRaw)obj).Content);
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

				if (string.Equals(obj.Name, "AnsprPartner", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field AnsprPartner
					AnsprPartner = new AnsprPartner_Field(++MyElementOrder);
					AnsprPartner.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Telefon", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Telefon
					Telefon = new Telefon_Field(++MyElementOrder);
					Telefon.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Fax", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Fax
					Fax = new Fax_Field(++MyElementOrder);
					Fax.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Email", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Email
					Email = new Email_Field(++MyElementOrder);
					Email.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "UStIdent", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field UStIdent
					UStIdent = new UStIdent_Field(++MyElementOrder);
					UStIdent.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Bank", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000ElementRaw)
				{
					//Setting the Element Bank
					if (Bank == null)
						Bank = new List<Bank_Element>();
					Bank.Add(new Bank_Element(++MyElementOrder));
					Bank[Bank.Count - 1].SetFromRawObject((GAEB2000ElementRaw)obj);
					continue;
				}
			}
		}
	}
}
