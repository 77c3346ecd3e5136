using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.GAEB.ANTLR;
namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class ZusText_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;
		public override string GetName()
		{
			return "ZusText";
		}
		public override GAEB2000ElementRaw RawElement
		{
			get
			{
				return _originalRawElement;
			}
		}

		public ZusText.Text_Field Text { get; set; }
		public ZusText.TextRTF_Field TextRTF { get; set; }
		public List<ZusText.ExtDat_Field> ExtDat { get; set; }
		public override bool Valid()
		{
			if(Text!=null && !Text.Valid()) return false;
			if(TextRTF!=null && !TextRTF.Valid()) return false;
			if(ExtDat!=null && ExtDat.Any(CurrentField => !CurrentField.Valid())) return false;

			List<KeyValuePair<int, string>> elementOrder = new List<KeyValuePair<int, string>>();
			if(Text!=null) elementOrder.Add(new KeyValuePair<int, string>(Text.Order, "Text"));
			if(TextRTF!=null) elementOrder.Add(new KeyValuePair<int, string>(TextRTF.Order, "TextRTF"));
			if(ExtDat!=null) elementOrder.AddRange(ExtDat.Cast<GAEB_FieldStruct>().Select(CurrentFieldToCheck => new KeyValuePair<int, string>(CurrentFieldToCheck.Order, "ExtDat")));
			elementOrder.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if(!ElementOrderValidator.ValidateElement(elementOrder.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "ZusText")) return false;

			return true;
		}
		public int HighestOrder()
		{
			if(!ContentsList().Any()) return 0;
			return ContentsList().Max(CurrentElement => CurrentElement.Order);
		}
		public override List<GAEB_Root> ContentsList()
		{
			List<GAEB_Root> contentsList = new List<GAEB_Root>();
			if(Text!=null) contentsList.Add(Text);
			if(TextRTF!=null) contentsList.Add(TextRTF);
			if(ExtDat!=null) contentsList.AddRange(ExtDat);

			return contentsList.Concat(AdditionalContent).OrderBy(element => element.Order).ToList();
		}
		public ZusText_Element(int GivenOrder)
		{
			this.Order = GivenOrder;
		}
		public override GAEB2000ObjectRaw GetRawObject()
		{
			return GetRawObject(null);
		}


		public override GAEB2000ObjectRaw GetRawObject(IGaeb2000OutputTransformer gaeb2000OutputTransformer)
		{
			GAEB2000ElementRaw resultElement = new GAEB2000ElementRaw();
			resultElement.Name = "ZusText";
			List<GAEB2000ObjectRaw> resultElements = new List<GAEB2000ObjectRaw>();
			foreach(GAEB_Root CurrentElement in ContentsList())
			{
				if(CurrentElement is GAEB_Element_Root)
				resultElements.Add(((GAEB_Element_Root)CurrentElement).GetRawObject(gaeb2000OutputTransformer));
				else
				{
					GAEB_FieldStruct field = (GAEB_FieldStruct)CurrentElement;
					GAEB2000FieldRaw newField = new GAEB2000FieldRaw();
					newField.Name = field.GetName();
					newField.Content = field.ToString(gaeb2000OutputTransformer, this.GetName());
					resultElements.Add(newField);
				}
			}
			resultElement.Objects = resultElements;
			return resultElement;
		}
		public override void SetFromRawObject(GAEB2000ElementRaw GivenRawObject)
		{
			_originalRawElement = GivenRawObject;
			if(Text!=null) Text = null;
			if(TextRTF!=null) TextRTF = null;
			if(ExtDat!=null) ExtDat = null;

			int runningOrder = 0;
			foreach(GAEB2000ObjectRaw Child in GivenRawObject.Objects)
			{
				if(String.Equals(Child.Name, "Text", StringComparison.OrdinalIgnoreCase) && Child is GAEB2000FieldRaw)
				{
					Text = new ZusText.Text_Field(++runningOrder);
					GAEB2000FieldRaw RawField = (GAEB2000FieldRaw)Child;
					Text.SetFromString(RawField.Content);
				}
				else if(String.Equals(Child.Name, "TextRTF", StringComparison.OrdinalIgnoreCase) && Child is GAEB2000FieldRaw)
				{
					TextRTF = new ZusText.TextRTF_Field(++runningOrder);
					GAEB2000FieldRaw RawField = (GAEB2000FieldRaw)Child;
					TextRTF.SetFromString(RawField.Content);
				}
				else if(String.Equals(Child.Name, "ExtDat", StringComparison.OrdinalIgnoreCase) && Child is GAEB2000FieldRaw)
				{
					if (ExtDat == null)
					{
						ExtDat = new List<ZusText.ExtDat_Field>();
					}
					ExtDat.Add(new ZusText.ExtDat_Field(++runningOrder));
					GAEB2000FieldRaw RawField = (GAEB2000FieldRaw)Child;
					ExtDat[ExtDat.Count-1].SetFromString(RawField.Content);
				}
			}
		}
	}
}
