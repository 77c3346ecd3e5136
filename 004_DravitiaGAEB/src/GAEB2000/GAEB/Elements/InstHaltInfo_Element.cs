using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.InstHaltInfo;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class InstHaltInfo_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "InstHaltInfo";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public InstHaltArt_Field InstHaltArt { get; set; }

		//Field
		public BehandlArt_Field BehandlArt { get; set; }

		//Field
		public AuftrUebDat_Field AuftrUebDat { get; set; }

		//Field
		public AuftrUebUhr_Field AuftrUebUhr { get; set; }

		//Field
		public AuftrRecht_Field AuftrRecht { get; set; }

		//Field
		public Terminierung_Field Terminierung { get; set; }

		public override bool Valid()
		{
			if (InstHaltArt != null && !InstHaltArt.Valid())
				return false;
			if (BehandlArt != null && !BehandlArt.Valid())
				return false;
			if (AuftrUebDat != null && !AuftrUebDat.Valid())
				return false;
			if (AuftrUebUhr != null && !AuftrUebUhr.Valid())
				return false;
			if (AuftrRecht != null && !AuftrRecht.Valid())
				return false;
			if (Terminierung != null && !Terminierung.Valid())
				return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (InstHaltArt != null)
				keys.Add(new KeyValuePair<int, string>(InstHaltArt.Order, "InstHaltArt"));
			if (BehandlArt != null)
				keys.Add(new KeyValuePair<int, string>(BehandlArt.Order, "BehandlArt"));
			if (AuftrUebDat != null)
				keys.Add(new KeyValuePair<int, string>(AuftrUebDat.Order, "AuftrUebDat"));
			if (AuftrUebUhr != null)
				keys.Add(new KeyValuePair<int, string>(AuftrUebUhr.Order, "AuftrUebUhr"));
			if (AuftrRecht != null)
				keys.Add(new KeyValuePair<int, string>(AuftrRecht.Order, "AuftrRecht"));
			if (Terminierung != null)
				keys.Add(new KeyValuePair<int, string>(Terminierung.Order, "Terminierung"));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "InstHaltInfo")) return false;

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
			if (InstHaltArt != null) returnValue.Add(InstHaltArt);
			if (BehandlArt != null) returnValue.Add(BehandlArt);
			if (AuftrUebDat != null) returnValue.Add(AuftrUebDat);
			if (AuftrUebUhr != null) returnValue.Add(AuftrUebUhr);
			if (AuftrRecht != null) returnValue.Add(AuftrRecht);
			if (Terminierung != null) returnValue.Add(Terminierung);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public InstHaltInfo_Element(int GivenOrder)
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
			returnValue.Name = "InstHaltInfo";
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
			InstHaltArt = null;
			BehandlArt = null;
			AuftrUebDat = null;
			AuftrUebUhr = null;
			AuftrRecht = null;
			Terminierung = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "InstHaltArt", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field InstHaltArt
					InstHaltArt = new InstHaltArt_Field(++MyElementOrder);
					InstHaltArt.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "BehandlArt", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field BehandlArt
					BehandlArt = new BehandlArt_Field(++MyElementOrder);
					BehandlArt.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "AuftrUebDat", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field AuftrUebDat
					AuftrUebDat = new AuftrUebDat_Field(++MyElementOrder);
					AuftrUebDat.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "AuftrUebUhr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field AuftrUebUhr
					AuftrUebUhr = new AuftrUebUhr_Field(++MyElementOrder);
					AuftrUebUhr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "AuftrRecht", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field AuftrRecht
					AuftrRecht = new AuftrRecht_Field(++MyElementOrder);
					AuftrRecht.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "Terminierung", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field Terminierung
					Terminierung = new Terminierung_Field(++MyElementOrder);
					Terminierung.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}
			}
		}
	}
}
