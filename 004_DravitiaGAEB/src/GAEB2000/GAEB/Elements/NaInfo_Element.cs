using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.NaInfo;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class NaInfo_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		public override string GetName()
		{
			return "NaInfo";
		}

		public override GAEB2000ElementRaw RawElement { get { return _originalRawElement; } }

		//Field
		public NachtrNr_Field NachtrNr { get; set; }

		//Field
		public NachtrPhase_Field NachtrPhase { get; set; }

		//Field
		public NachtrStatus_Field NachtrStatus { get; set; }

		//Field
		public NaErsteller_Field NaErsteller { get; set; }

		//Field
		public NaGrund_Field NaGrund { get; set; }

		//Field
		public BezugsLV_Field BezugsLV { get; set; }

		//Field
		public NaDatum_Field NaDatum { get; set; }

		public override bool Valid()
		{
			if (NachtrNr != null && !NachtrNr.Valid())
				return false;
			if (NachtrPhase != null && !NachtrPhase.Valid())
				return false;
			if (NachtrStatus != null && !NachtrStatus.Valid())
				return false;
			if (NaErsteller != null && !NaErsteller.Valid())
				return false;
			if (NaGrund != null && !NaGrund.Valid())
				return false;
			if (BezugsLV != null && !BezugsLV.Valid())
				return false;
			if (NaDatum != null && !NaDatum.Valid())
				return false;

			//Validating Order
			List<KeyValuePair<int,string>> keys = new List<KeyValuePair<int, string>>();
			if (NachtrNr != null)
				keys.Add(new KeyValuePair<int, string>(NachtrNr.Order, "NachtrNr"));
			if (NachtrPhase != null)
				keys.Add(new KeyValuePair<int, string>(NachtrPhase.Order, "NachtrPhase"));
			if (NachtrStatus != null)
				keys.Add(new KeyValuePair<int, string>(NachtrStatus.Order, "NachtrStatus"));
			if (NaErsteller != null)
				keys.Add(new KeyValuePair<int, string>(NaErsteller.Order, "NaErsteller"));
			if (NaGrund != null)
				keys.Add(new KeyValuePair<int, string>(NaGrund.Order, "NaGrund"));
			if (BezugsLV != null)
				keys.Add(new KeyValuePair<int, string>(BezugsLV.Order, "BezugsLV"));
			if (NaDatum != null)
				keys.Add(new KeyValuePair<int, string>(NaDatum.Order, "NaDatum"));

			keys.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(keys.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "NaInfo")) return false;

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
			if (NachtrNr != null) returnValue.Add(NachtrNr);
			if (NachtrPhase != null) returnValue.Add(NachtrPhase);
			if (NachtrStatus != null) returnValue.Add(NachtrStatus);
			if (NaErsteller != null) returnValue.Add(NaErsteller);
			if (NaGrund != null) returnValue.Add(NaGrund);
			if (BezugsLV != null) returnValue.Add(BezugsLV);
			if (NaDatum != null) returnValue.Add(NaDatum);

			return returnValue
				.Concat(AdditionalContent)
				.OrderBy(element => element.Order)
				.ToList();
		}

		public NaInfo_Element(int GivenOrder)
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
			returnValue.Name = "NaInfo";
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
			NachtrNr = null;
			NachtrPhase = null;
			NachtrStatus = null;
			NaErsteller = null;
			NaGrund = null;
			BezugsLV = null;
			NaDatum = null;

			var MyElementOrder = 0;

			//Interpreting Objects
			foreach(GAEB2000ObjectRaw obj in GivenRawObject.Objects)
			{
				if (string.Equals(obj.Name, "NachtrNr", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field NachtrNr
					NachtrNr = new NachtrNr_Field(++MyElementOrder);
					NachtrNr.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "NachtrPhase", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field NachtrPhase
					NachtrPhase = new NachtrPhase_Field(++MyElementOrder);
					NachtrPhase.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "NachtrStatus", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field NachtrStatus
					NachtrStatus = new NachtrStatus_Field(++MyElementOrder);
					NachtrStatus.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "NaErsteller", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field NaErsteller
					NaErsteller = new NaErsteller_Field(++MyElementOrder);
					NaErsteller.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "NaGrund", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field NaGrund
					NaGrund = new NaGrund_Field(++MyElementOrder);
					NaGrund.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "BezugsLV", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field BezugsLV
					BezugsLV = new BezugsLV_Field(++MyElementOrder);
					BezugsLV.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}

				if (string.Equals(obj.Name, "NaDatum", StringComparison.OrdinalIgnoreCase) && obj is GAEB2000FieldRaw)
				{
					//Setting the Field NaDatum
					NaDatum = new NaDatum_Field(++MyElementOrder);
					NaDatum.SetFromString(((GAEB2000FieldRaw)obj).Content);
					continue;
				}
			}
		}
	}
}
