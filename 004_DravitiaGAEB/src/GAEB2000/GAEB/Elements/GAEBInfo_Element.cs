using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.GAEBInfo;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class GAEBInfo_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "GAEBInfo";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public Version_Field Version { get; set; }

		//Field
		public VersMon_Field VersMon { get; set; }

		//Field
		public VersJahr_Field VersJahr { get; set; }

		//Field
		public Datum_Field Datum { get; set; }

		//Field
		public Uhrzeit_Field Uhrzeit { get; set; }

		//Field
		public ProgSystem_Field ProgSystem { get; set; }

		//Field
		public ProgName_Field ProgName { get; set; }

		//Field
		public Zertifikat_Field Zertifikat { get; set; }

		//Field
		public Zeichensatz_Field Zeichensatz { get; set; }

		public override bool Valid()
		{
			if (Version != null && !Version.Valid())
				return false;
			if (VersMon != null && !VersMon.Valid())
				return false;
			if (VersJahr != null && !VersJahr.Valid())
				return false;
			if (Datum != null && !Datum.Valid())
				return false;
			if (Uhrzeit != null && !Uhrzeit.Valid())
				return false;
			if (ProgSystem != null && !ProgSystem.Valid())
				return false;
			if (ProgName != null && !ProgName.Valid())
				return false;
			if (Zertifikat != null && !Zertifikat.Valid())
				return false;
			if (Zeichensatz != null && !Zeichensatz.Valid())
				return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (Version != null)
				keys.Add(new KeyValuePair<int, string>(Version.Order, "Version"));
			if (VersMon != null)
				keys.Add(new KeyValuePair<int, string>(VersMon.Order, "VersMon"));
			if (VersJahr != null)
				keys.Add(new KeyValuePair<int, string>(VersJahr.Order, "VersJahr"));
			if (Datum != null)
				keys.Add(new KeyValuePair<int, string>(Datum.Order, "Datum"));
			if (Uhrzeit != null)
				keys.Add(new KeyValuePair<int, string>(Uhrzeit.Order, "Uhrzeit"));
			if (ProgSystem != null)
				keys.Add(new KeyValuePair<int, string>(ProgSystem.Order, "ProgSystem"));
			if (ProgName != null)
				keys.Add(new KeyValuePair<int, string>(ProgName.Order, "ProgName"));
			if (Zertifikat != null)
				keys.Add(new KeyValuePair<int, string>(Zertifikat.Order, "Zertifikat"));
			if (Zeichensatz != null)
				keys.Add(new KeyValuePair<int, string>(Zeichensatz.Order, "Zeichensatz"));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "GAEBInfo")) return false;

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
			if (Version != null) returnValue.Add(Version);
			if (VersMon != null) returnValue.Add(VersMon);
			if (VersJahr != null) returnValue.Add(VersJahr);
			if (Datum != null) returnValue.Add(Datum);
			if (Uhrzeit != null) returnValue.Add(Uhrzeit);
			if (ProgSystem != null) returnValue.Add(ProgSystem);
			if (ProgName != null) returnValue.Add(ProgName);
			if (Zertifikat != null) returnValue.Add(Zertifikat);
			if (Zeichensatz != null) returnValue.Add(Zeichensatz);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public GAEBInfo_Element(int GivenOrder)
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
			returnValue.Name = "GAEBInfo";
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
			Version = null;
			VersMon = null;
			VersJahr = null;
			Datum = null;
			Uhrzeit = null;
			ProgSystem = null;
			ProgName = null;
			Zertifikat = null;
			Zeichensatz = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "Version", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Version
					Version = new Version_Field(++MyElementOrder);
					Version.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "VersMon", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field VersMon
					VersMon = new VersMon_Field(++MyElementOrder);
					VersMon.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "VersJahr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field VersJahr
					VersJahr = new VersJahr_Field(++MyElementOrder);
					VersJahr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Datum", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Datum
					Datum = new Datum_Field(++MyElementOrder);
					Datum.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Uhrzeit", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Uhrzeit
					Uhrzeit = new Uhrzeit_Field(++MyElementOrder);
					Uhrzeit.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ProgSystem", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ProgSystem
					ProgSystem = new ProgSystem_Field(++MyElementOrder);
					ProgSystem.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "ProgName", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field ProgName
					ProgName = new ProgName_Field(++MyElementOrder);
					ProgName.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Zertifikat", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Zertifikat
					Zertifikat = new Zertifikat_Field(++MyElementOrder);
					Zertifikat.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Zeichensatz", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Zeichensatz
					Zeichensatz = new Zeichensatz_Field(++MyElementOrder);
					Zeichensatz.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}
			}
		}
	}
}
