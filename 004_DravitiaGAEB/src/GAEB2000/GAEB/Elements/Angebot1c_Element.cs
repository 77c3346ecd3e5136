using Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1c;
using System;
using System.Linq;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Angebot1c_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		/// Name of this element
		public override string GetName()
		{
			return "Angebot1c";
		}

		/// The original raw element containing the unprocessed contents and fields
		public override GAEB2000ElementRaw RawElement
		{
			get { return _originalRawElement; }
		}
		/// VLohn
		public VLohn_Field VLohn { get; set; }
		/// Stunden
		public Stunden_Field Stunden { get; set; }
		/// Lohnkosten1c
		public Lohnkosten1c_Field Lohnkosten1c { get; set; }
		/// Stoffkosten1c
		public Stoffkosten1c_Field Stoffkosten1c { get; set; }
		/// Sonderkosten1c
		public Sonderkosten1c_Field Sonderkosten1c { get; set; }
		/// NUKosten1c
		public NUKosten1c_Field NUKosten1c { get; set; }
		/// AgbGesSum1c
		public AgbGesSum1c_Field AgbGesSum1c { get; set; }
		#region Validity

		/// Check if the element and all including elements are valid
		public override bool Valid()
		{
			// Check validity of Valid-Fields
			
			if (VLohn != null && !VLohn.Valid()) 
			{
				return false;
			}
			
			if (Stunden != null && !Stunden.Valid()) 
			{
				return false;
			}
			
			if (Lohnkosten1c != null && !Lohnkosten1c.Valid()) 
			{
				return false;
			}
			
			if (Stoffkosten1c != null && !Stoffkosten1c.Valid()) 
			{
				return false;
			}
			
			if (Sonderkosten1c != null && !Sonderkosten1c.Valid()) 
			{
				return false;
			}
			
			if (NUKosten1c != null && !NUKosten1c.Valid()) 
			{
				return false;
			}
			
			if (AgbGesSum1c != null && !AgbGesSum1c.Valid()) 
			{
				return false;
			}
			
			// Check order of objects
			var ElementValueList = new List<KeyValuePair<int, string>>();
			
			if (VLohn != null)
			{
				ElementValueList.Add(new KeyValuePair<int, string>(VLohn.Order, "VLohn"));
			}			
			
			if (Stunden != null)
			{
				ElementValueList.Add(new KeyValuePair<int, string>(Stunden.Order, "Stunden"));
			}			
			
			if (Lohnkosten1c != null)
			{
				ElementValueList.Add(new KeyValuePair<int, string>(Lohnkosten1c.Order, "Lohnkosten1c"));
			}			
			
			if (Stoffkosten1c != null)
			{
				ElementValueList.Add(new KeyValuePair<int, string>(Stoffkosten1c.Order, "Stoffkosten1c"));
			}			
			
			if (Sonderkosten1c != null)
			{
				ElementValueList.Add(new KeyValuePair<int, string>(Sonderkosten1c.Order, "Sonderkosten1c"));
			}			
			
			if (NUKosten1c != null)
			{
				ElementValueList.Add(new KeyValuePair<int, string>(NUKosten1c.Order, "NUKosten1c"));
			}			
			
			if (AgbGesSum1c != null)
			{
				ElementValueList.Add(new KeyValuePair<int, string>(AgbGesSum1c.Order, "AgbGesSum1c"));
			}
			
			ElementValueList.Sort(
				delegate(KeyValuePair<int, string> KeyA, KeyValuePair<int, string> KeyB)
				{
					return KeyA.Key.CompareTo(KeyB.Key);
				});
			
			if (!ANTLR.ElementOrderValidator.ValidateElement(ElementValueList.Aggregate("", (string Current, KeyValuePair<int, string> KeyPair) => Current + KeyPair.Value), "Angebot1c"))
			{
				return false;
			}
		
			return true;
		}
		#endregion
		
		/// Order number of the highest child element
		public int HighestOrder()
		{
			if (!ContentsList().Any())
			{
				return 0;
			}
			return ContentsList().Max(CurrentElement => CurrentElement.Order);
		}
		
		/// Returns all elements contained within this root element and it's own additional elements
		public override List<GAEB_Root> ContentsList()
		{
			var ReturnList = new List<GAEB_Root>();
			// Build a list that is sorted by default first:
			if (VLohn != null)
			{
				ReturnList.Add(VLohn);
			}
			
			if (Stunden != null)
			{
				ReturnList.Add(Stunden);
			}
			
			if (Lohnkosten1c != null)
			{
				ReturnList.Add(Lohnkosten1c);
			}
			
			if (Stoffkosten1c != null)
			{
				ReturnList.Add(Stoffkosten1c);
			}
			
			if (Sonderkosten1c != null)
			{
				ReturnList.Add(Sonderkosten1c);
			}
			
			if (NUKosten1c != null)
			{
				ReturnList.Add(NUKosten1c);
			}
			
			if (AgbGesSum1c != null)
			{
				ReturnList.Add(AgbGesSum1c);
			}
			
			
			// Now add additional elements and sort both lists
			
			return ReturnList.Concat(AdditionalContent).OrderBy(element => element.Order).ToList();
		}

		/// Constructor 
		public Angebot1c_Element(int GivenOrder)
		{
			Order = GivenOrder;
		}

		#region GetRawObject
		/// Converts this object and all lower objects so it can get written to a GAEB raw object
		public override GAEB2000ObjectRaw GetRawObject()
		{
			return GetRawObject(null);
		}


		/// Converts this object and all lower objects so it can get written to a GAEB raw object
		public override GAEB2000ObjectRaw GetRawObject(IGaeb2000OutputTransformer gaeb2000OutputTransformer)
		{
			var ReturnElement = new GAEB2000ElementRaw
			{
				Name = GetName()
			};
			
			var Contents = new List<GAEB2000ObjectRaw>();
			
			foreach(var ObjectToAdd in ContentsList())
			{
				if(ObjectToAdd as GAEB_Element_Root != null)
				{
					Contents.Add((ObjectToAdd as GAEB_Element_Root).GetRawObject(gaeb2000OutputTransformer));
				}
				else
				{
					var CurrentField = ObjectToAdd as GAEB_FieldStruct;
					var NewField = new GAEB2000FieldRaw
					{
						Name = CurrentField.GetName(),
						Content = CurrentField.ToString(gaeb2000OutputTransformer, GetName())
					};
					Contents.Add(NewField);
				}
			}
			
			ReturnElement.Objects = Contents;
			return ReturnElement;
		}
		#endregion

		#region IGaebElement
		/// Sets the contents of this object from a given raw object
		public override void SetFromRawObject(GAEB2000ElementRaw GivenRawObject)
		{
			_originalRawElement = GivenRawObject;
			
			// Clear contents so multiple setting doesn't result in corrupted data
			if (VLohn != null)
			{
				VLohn = null;
			}
			
			if (Stunden != null)
			{
				Stunden = null;
			}
			
			if (Lohnkosten1c != null)
			{
				Lohnkosten1c = null;
			}
			
			if (Stoffkosten1c != null)
			{
				Stoffkosten1c = null;
			}
			
			if (Sonderkosten1c != null)
			{
				Sonderkosten1c = null;
			}
			
			if (NUKosten1c != null)
			{
				NUKosten1c = null;
			}
			
			if (AgbGesSum1c != null)
			{
				AgbGesSum1c = null;
			}
			
			
			int i = 0;
			foreach (var ObjectToAdd in GivenRawObject.Objects)
			{
				
				if (System.String.Equals(ObjectToAdd.Name, "VLohn", StringComparison.OrdinalIgnoreCase) && ObjectToAdd as GAEB2000FieldRaw != null)
				{
					VLohn = new VLohn_Field(++i);
					
					var Field = (GAEB2000FieldRaw)ObjectToAdd;
					VLohn.SetFromString(Field.Content);
				}
				else if (System.String.Equals(ObjectToAdd.Name, "Stunden", StringComparison.OrdinalIgnoreCase) && ObjectToAdd as GAEB2000FieldRaw != null)
				{
					Stunden = new Stunden_Field(++i);
					
					var Field = (GAEB2000FieldRaw)ObjectToAdd;
					Stunden.SetFromString(Field.Content);
				}
				else if (System.String.Equals(ObjectToAdd.Name, "Lohnkosten1c", StringComparison.OrdinalIgnoreCase) && ObjectToAdd as GAEB2000FieldRaw != null)
				{
					Lohnkosten1c = new Lohnkosten1c_Field(++i);
					
					var Field = (GAEB2000FieldRaw)ObjectToAdd;
					Lohnkosten1c.SetFromString(Field.Content);
				}
				else if (System.String.Equals(ObjectToAdd.Name, "Stoffkosten1c", StringComparison.OrdinalIgnoreCase) && ObjectToAdd as GAEB2000FieldRaw != null)
				{
					Stoffkosten1c = new Stoffkosten1c_Field(++i);
					
					var Field = (GAEB2000FieldRaw)ObjectToAdd;
					Stoffkosten1c.SetFromString(Field.Content);
				}
				else if (System.String.Equals(ObjectToAdd.Name, "Sonderkosten1c", StringComparison.OrdinalIgnoreCase) && ObjectToAdd as GAEB2000FieldRaw != null)
				{
					Sonderkosten1c = new Sonderkosten1c_Field(++i);
					
					var Field = (GAEB2000FieldRaw)ObjectToAdd;
					Sonderkosten1c.SetFromString(Field.Content);
				}
				else if (System.String.Equals(ObjectToAdd.Name, "NUKosten1c", StringComparison.OrdinalIgnoreCase) && ObjectToAdd as GAEB2000FieldRaw != null)
				{
					NUKosten1c = new NUKosten1c_Field(++i);
					
					var Field = (GAEB2000FieldRaw)ObjectToAdd;
					NUKosten1c.SetFromString(Field.Content);
				}
				else if (System.String.Equals(ObjectToAdd.Name, "AgbGesSum1c", StringComparison.OrdinalIgnoreCase) && ObjectToAdd as GAEB2000FieldRaw != null)
				{
					AgbGesSum1c = new AgbGesSum1c_Field(++i);
					
					var Field = (GAEB2000FieldRaw)ObjectToAdd;
					AgbGesSum1c.SetFromString(Field.Content);
				}
			}
		}
		#endregion
	}
}
