namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	using System.CodeDom.Compiler;
	using System.Linq;
	using System.Collections.Generic;
	using Dravitia.GAEB.ANTLR;
	using Dravitia.GAEB.GAEB2000.GAEB.Elements;
	using System;
	using Dravitia.GAEB.GAEB2000;
	
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class ZusatzInfo_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;
		
		public override string GetName()
		{
			return "ZusatzInfo";
		}
		
		public override GAEB2000ElementRaw RawElement
		{
			get
			{
				return this._originalRawElement;
			}
		}
		public Dravitia.GAEB.GAEB2000.GAEB.Elements.ZusatzInfo.Name_Field Name { get; set; }
		public Dravitia.GAEB.GAEB2000.GAEB.Elements.ZusatzInfo.Inhalt_Field Inhalt { get; set; }
		
		public override bool Valid()
		{
			if ((Name != null && !(Name.Valid())))
			{
				return false;
			}
			if ((Inhalt != null && !(Inhalt.Valid())))
			{
				return false;
			}
			// There's only a few children elements, so we can
			// just sort them like this and don't need to write
			// a separator pattern that does this
			var contentsList = new List<KeyValuePair<int,string>>();
			if ((Name != null)) { contentsList.Add(new KeyValuePair<int,string>(Name.Order, "Name")); }
			if ((Inhalt != null)) { contentsList.Add(new KeyValuePair<int,string>(Inhalt.Order, "Inhalt")); }
			contentsList.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(contentsList.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "ZusatzInfo"))
			{
				return false;
			}
			return true;
		}
		
		public int HighestOrder()
		{
			if (!(this.ContentsList().Any()))
			{
				return 0;
			}
			return this.ContentsList().Max(CurrentElement => CurrentElement.Order);
		}
		
		public override List<GAEB_Root> ContentsList()
		{
			var contents = new List<GAEB_Root>();
			if ((Name != null))
			{
				contents.Add(Name);
			}
			if ((Inhalt != null))
			{
				contents.Add(Inhalt);
			}
			return (from element in contents.Concat(this.AdditionalContent)
				orderby element.Order
				select element).ToList();
		}
		
		public ZusatzInfo_Element(int GivenOrder)
		{
			Order = GivenOrder;
		}
		
		public override GAEB2000ObjectRaw GetRawObject()
		{
			return GetRawObject(null);
		}
		
		public override GAEB2000ObjectRaw GetRawObject(IGaeb2000OutputTransformer gaeb2000OutputTransformer)
		{
			var returnValue = new GAEB2000ElementRaw();
			returnValue.Name = "ZusatzInfo";
			var rawObjects = new List<GAEB2000ObjectRaw>();
			foreach (var tempContent in ContentsList()) {
				if ((tempContent is GAEB_Element_Root))
				{
					rawObjects.Add(((GAEB_Element_Root)tempContent).GetRawObject(gaeb2000OutputTransformer));
				}
				else
				{
					var tempFieldContent = (GAEB_FieldStruct)tempContent;
					var tempField = new GAEB2000FieldRaw();
					tempField.Name = tempFieldContent.GetName();
					tempField.Content = tempFieldContent.ToString(gaeb2000OutputTransformer, GetName());
					rawObjects.Add(tempField);
				}
			}
			returnValue.Objects = rawObjects;
			return returnValue;
		}
		
		public override void SetFromRawObject(GAEB2000ElementRaw GivenRawObject)
		{
			_originalRawElement = GivenRawObject;
			if ((Name != null)) { Name = null; }
			if ((Inhalt != null)) { Inhalt = null; }
			var currentOrderNumber = 0;
			foreach (var tempObject in GivenRawObject.Objects) {
				if ((string.Equals(tempObject.Name, "Name", StringComparison.OrdinalIgnoreCase) && (tempObject is GAEB2000FieldRaw)))
				{
					Name = new Dravitia.GAEB.GAEB2000.GAEB.Elements.ZusatzInfo.Name_Field(++currentOrderNumber);
					var temp = (GAEB2000FieldRaw)tempObject;
					Name.SetFromString(temp.Content);
				}
				else if ((string.Equals(tempObject.Name, "Inhalt", StringComparison.OrdinalIgnoreCase) && (tempObject is GAEB2000FieldRaw)))
				{
					Inhalt = new Dravitia.GAEB.GAEB2000.GAEB.Elements.ZusatzInfo.Inhalt_Field(++currentOrderNumber);
					var temp = (GAEB2000FieldRaw)tempObject;
					Inhalt.SetFromString(temp.Content);
				}
			}
		}
	}
}
