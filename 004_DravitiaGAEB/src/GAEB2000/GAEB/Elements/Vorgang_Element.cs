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
	public class Vorgang_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;
		
		public override string GetName()
		{
			return "Vorgang";
		}
		
		public override GAEB2000ElementRaw RawElement
		{
			get
			{
				return this._originalRawElement;
			}
		}
		public VorgangInfo_Element VorgangInfo { get; set; }
		public Termin_Element Termin { get; set; }
		public List<VBibZuord_Element> VBibZuord { get; set; }
		public List<LVPosZuord_Element> LVPosZuord { get; set; }
		public List<Abhaengigkeit_Element> Abhaengigkeit { get; set; }
		public List<Restriktion_Element> Restriktion { get; set; }
		public List<ZusatzInfo_Element> ZusatzInfo { get; set; }
		public List<ZusText_Element> ZusText { get; set; }
		
		public override bool Valid()
		{
			if ((this.VorgangInfo != null && !(this.VorgangInfo.Valid())))
			{
				return false;
			}
			if ((this.Termin != null && !(this.Termin.Valid())))
			{
				return false;
			}
			if ((this.VBibZuord != null))
			{
				if (this.VBibZuord.Any(CurrentElement => !(CurrentElement.Valid())))
				{
					return false;
				}
			}
			if ((this.LVPosZuord != null))
			{
				if (this.LVPosZuord.Any(CurrentElement => !(CurrentElement.Valid())))
				{
					return false;
				}
			}
			if ((this.Abhaengigkeit != null))
			{
				if (this.Abhaengigkeit.Any(CurrentElement => !(CurrentElement.Valid())))
				{
					return false;
				}
			}
			if ((this.Restriktion != null))
			{
				if (this.Restriktion.Any(CurrentElement => !(CurrentElement.Valid())))
				{
					return false;
				}
			}
			if ((this.ZusatzInfo != null))
			{
				if (this.ZusatzInfo.Any(CurrentElement => !(CurrentElement.Valid())))
				{
					return false;
				}
			}
			if ((this.ZusText != null))
			{
				if (this.ZusText.Any(CurrentElement => !(CurrentElement.Valid())))
				{
					return false;
				}
			}
			// There's only a few children elements, so we can
			// just sort them like this and don't need to write
			// a separator pattern that does this
			var contentsList = new List<KeyValuePair<int,string>>();
			if ((this.VorgangInfo != null)) { contentsList.Add(new KeyValuePair<int,string>(this.VorgangInfo.Order, "VorgangInfo")); }
			if ((this.Termin != null)) { contentsList.Add(new KeyValuePair<int,string>(this.Termin.Order, "Termin")); }
			if ((this.VBibZuord != null)) { contentsList.AddRange(this.VBibZuord.Cast<VBibZuord_Element>().Select(CurrentElementToCheck => new KeyValuePair<int,string>(CurrentElementToCheck.Order, "VBibZuord"))); }
			if ((this.LVPosZuord != null)) { contentsList.AddRange(this.LVPosZuord.Cast<LVPosZuord_Element>().Select(CurrentElementToCheck => new KeyValuePair<int,string>(CurrentElementToCheck.Order, "LVPosZuord"))); }
			if ((this.Abhaengigkeit != null)) { contentsList.AddRange(this.Abhaengigkeit.Cast<Abhaengigkeit_Element>().Select(CurrentElementToCheck => new KeyValuePair<int,string>(CurrentElementToCheck.Order, "Abhaengigkeit"))); }
			if ((this.Restriktion != null)) { contentsList.AddRange(this.Restriktion.Cast<Restriktion_Element>().Select(CurrentElementToCheck => new KeyValuePair<int,string>(CurrentElementToCheck.Order, "Restriktion"))); }
			if ((this.ZusatzInfo != null)) { contentsList.AddRange(this.ZusatzInfo.Cast<ZusatzInfo_Element>().Select(CurrentElementToCheck => new KeyValuePair<int,string>(CurrentElementToCheck.Order, "ZusatzInfo"))); }
			if ((this.ZusText != null)) { contentsList.AddRange(this.ZusText.Cast<ZusText_Element>().Select(CurrentElementToCheck => new KeyValuePair<int,string>(CurrentElementToCheck.Order, "ZusText"))); }
			contentsList.Sort((KeyA, KeyB) => KeyA.Key.CompareTo(KeyB.Key));
			if (!ElementOrderValidator.ValidateElement(contentsList.Aggregate("", (Current, KeyPair) => Current + KeyPair.Value), "Vorgang"))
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
			if ((this.VorgangInfo != null))
			{
				contents.Add(this.VorgangInfo);
			}
			if ((this.Termin != null))
			{
				contents.Add(this.Termin);
			}
			if ((this.VBibZuord != null))
			{
				contents.AddRange(this.VBibZuord);
			}
			if ((this.LVPosZuord != null))
			{
				contents.AddRange(this.LVPosZuord);
			}
			if ((this.Abhaengigkeit != null))
			{
				contents.AddRange(this.Abhaengigkeit);
			}
			if ((this.Restriktion != null))
			{
				contents.AddRange(this.Restriktion);
			}
			if ((this.ZusatzInfo != null))
			{
				contents.AddRange(this.ZusatzInfo);
			}
			if ((this.ZusText != null))
			{
				contents.AddRange(this.ZusText);
			}
			return (from element in contents.Concat(this.AdditionalContent)
				orderby element.Order
				select element).ToList();
		}
		
		public Vorgang_Element(int GivenOrder)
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
			returnValue.Name = "Vorgang";
			returnValue.Objects = (from temp in ContentsList().OfType<GAEB_Element_Root>() select temp.GetRawObject(gaeb2000OutputTransformer)).ToList();
			return returnValue;
		}
		
		public override void SetFromRawObject(GAEB2000ElementRaw GivenRawObject)
		{
			_originalRawElement = GivenRawObject;
			if ((this.VorgangInfo != null)) { this.VorgangInfo = null; }
			if ((this.Termin != null)) { this.Termin = null; }
			if ((this.VBibZuord != null)) { this.VBibZuord = null; }
			if ((this.LVPosZuord != null)) { this.LVPosZuord = null; }
			if ((this.Abhaengigkeit != null)) { this.Abhaengigkeit = null; }
			if ((this.Restriktion != null)) { this.Restriktion = null; }
			if ((this.ZusatzInfo != null)) { this.ZusatzInfo = null; }
			if ((this.ZusText != null)) { this.ZusText = null; }
			var currentOrderNumber = 0;
			foreach (var tempObject in GivenRawObject.Objects) {
				if ((string.Equals(tempObject.Name, "VorgangInfo", StringComparison.OrdinalIgnoreCase) && (tempObject is GAEB2000ElementRaw)))
				{
					VorgangInfo = new VorgangInfo_Element(++currentOrderNumber);
					VorgangInfo.SetFromRawObject((GAEB2000ElementRaw)tempObject);
				}
				else if ((string.Equals(tempObject.Name, "Termin", StringComparison.OrdinalIgnoreCase) && (tempObject is GAEB2000ElementRaw)))
				{
					Termin = new Termin_Element(++currentOrderNumber);
					Termin.SetFromRawObject((GAEB2000ElementRaw)tempObject);
				}
				else if ((string.Equals(tempObject.Name, "VBibZuord", StringComparison.OrdinalIgnoreCase) && (tempObject is GAEB2000ElementRaw)))
				{
					if ((VBibZuord == null))
					{
						VBibZuord = new List<VBibZuord_Element>();
					}
					VBibZuord.Add(new VBibZuord_Element(++currentOrderNumber));
					VBibZuord[VBibZuord.Count-1].SetFromRawObject((GAEB2000ElementRaw)tempObject);
				}
				else if ((string.Equals(tempObject.Name, "LVPosZuord", StringComparison.OrdinalIgnoreCase) && (tempObject is GAEB2000ElementRaw)))
				{
					if ((LVPosZuord == null))
					{
						LVPosZuord = new List<LVPosZuord_Element>();
					}
					LVPosZuord.Add(new LVPosZuord_Element(++currentOrderNumber));
					LVPosZuord[LVPosZuord.Count-1].SetFromRawObject((GAEB2000ElementRaw)tempObject);
				}
				else if ((string.Equals(tempObject.Name, "Abhaengigkeit", StringComparison.OrdinalIgnoreCase) && (tempObject is GAEB2000ElementRaw)))
				{
					if ((Abhaengigkeit == null))
					{
						Abhaengigkeit = new List<Abhaengigkeit_Element>();
					}
					Abhaengigkeit.Add(new Abhaengigkeit_Element(++currentOrderNumber));
					Abhaengigkeit[Abhaengigkeit.Count-1].SetFromRawObject((GAEB2000ElementRaw)tempObject);
				}
				else if ((string.Equals(tempObject.Name, "Restriktion", StringComparison.OrdinalIgnoreCase) && (tempObject is GAEB2000ElementRaw)))
				{
					if ((Restriktion == null))
					{
						Restriktion = new List<Restriktion_Element>();
					}
					Restriktion.Add(new Restriktion_Element(++currentOrderNumber));
					Restriktion[Restriktion.Count-1].SetFromRawObject((GAEB2000ElementRaw)tempObject);
				}
				else if ((string.Equals(tempObject.Name, "ZusatzInfo", StringComparison.OrdinalIgnoreCase) && (tempObject is GAEB2000ElementRaw)))
				{
					if ((ZusatzInfo == null))
					{
						ZusatzInfo = new List<ZusatzInfo_Element>();
					}
					ZusatzInfo.Add(new ZusatzInfo_Element(++currentOrderNumber));
					ZusatzInfo[ZusatzInfo.Count-1].SetFromRawObject((GAEB2000ElementRaw)tempObject);
				}
				else if ((string.Equals(tempObject.Name, "ZusText", StringComparison.OrdinalIgnoreCase) && (tempObject is GAEB2000ElementRaw)))
				{
					if ((ZusText == null))
					{
						ZusText = new List<ZusText_Element>();
					}
					ZusText.Add(new ZusText_Element(++currentOrderNumber));
					ZusText[ZusText.Count-1].SetFromRawObject((GAEB2000ElementRaw)tempObject);
				}
			}
		}
	}
}
