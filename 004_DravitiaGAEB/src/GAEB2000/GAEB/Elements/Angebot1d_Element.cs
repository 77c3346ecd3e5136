using Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1d;
using System;
using System.Linq;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements
{
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Angebot1d_Element : GAEB_Element_Root
	{
		private GAEB2000ElementRaw _originalRawElement;

		/// Name of this element
		public override string GetName()
		{
			return "Angebot1d";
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
		/// Lohnkosten1d
		public Lohnkosten1d_Field Lohnkosten1d { get; set; }
		/// Stoffkosten1d
		public Stoffkosten1d_Field Stoffkosten1d { get; set; }
		/// Sonderkosten1d
		public Sonderkosten1d_Field Sonderkosten1d { get; set; }
		/// NUKosten1d
		public NUKosten1d_Field NUKosten1d { get; set; }
		/// AgbGesSum1d
		public AgbGesSum1d_Field AgbGesSum1d { get; set; }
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
			
			if (Lohnkosten1d != null && !Lohnkosten1d.Valid()) 
			{
				return false;
			}
			
			if (Stoffkosten1d != null && !Stoffkosten1d.Valid()) 
			{
				return false;
			}
			
			if (Sonderkosten1d != null && !Sonderkosten1d.Valid()) 
			{
				return false;
			}
			
			if (NUKosten1d != null && !NUKosten1d.Valid()) 
			{
				return false;
			}
			
			if (AgbGesSum1d != null && !AgbGesSum1d.Valid()) 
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
			
			if (Lohnkosten1d != null)
			{
				ElementValueList.Add(new KeyValuePair<int, string>(Lohnkosten1d.Order, "Lohnkosten1d"));
			}			
			
			if (Stoffkosten1d != null)
			{
				ElementValueList.Add(new KeyValuePair<int, string>(Stoffkosten1d.Order, "Stoffkosten1d"));
			}			
			
			if (Sonderkosten1d != null)
			{
				ElementValueList.Add(new KeyValuePair<int, string>(Sonderkosten1d.Order, "Sonderkosten1d"));
			}			
			
			if (NUKosten1d != null)
			{
				ElementValueList.Add(new KeyValuePair<int, string>(NUKosten1d.Order, "NUKosten1d"));
			}			
			
			if (AgbGesSum1d != null)
			{
				ElementValueList.Add(new KeyValuePair<int, string>(AgbGesSum1d.Order, "AgbGesSum1d"));
			}
			
			ElementValueList.Sort(
				delegate(KeyValuePair<int, string> KeyA, KeyValuePair<int, string> KeyB)
				{
					return KeyA.Key.CompareTo(KeyB.Key);
				});
			
			if (!ANTLR.ElementOrderValidator.ValidateElement(ElementValueList.Aggregate("", (string Current, KeyValuePair<int, string> KeyPair) => Current + KeyPair.Value), "Angebot1d"))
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
			
			if (Lohnkosten1d != null)
			{
				ReturnList.Add(Lohnkosten1d);
			}
			
			if (Stoffkosten1d != null)
			{
				ReturnList.Add(Stoffkosten1d);
			}
			
			if (Sonderkosten1d != null)
			{
				ReturnList.Add(Sonderkosten1d);
			}
			
			if (NUKosten1d != null)
			{
				ReturnList.Add(NUKosten1d);
			}
			
			if (AgbGesSum1d != null)
			{
				ReturnList.Add(AgbGesSum1d);
			}
			
			
			// Now add additional elements and sort both lists
			
			return ReturnList.Concat(AdditionalContent).OrderBy(element => element.Order).ToList();
		}

		/// Constructor 
		public Angebot1d_Element(int GivenOrder)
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
			
			if (Lohnkosten1d != null)
			{
				Lohnkosten1d = null;
			}
			
			if (Stoffkosten1d != null)
			{
				Stoffkosten1d = null;
			}
			
			if (Sonderkosten1d != null)
			{
				Sonderkosten1d = null;
			}
			
			if (NUKosten1d != null)
			{
				NUKosten1d = null;
			}
			
			if (AgbGesSum1d != null)
			{
				AgbGesSum1d = null;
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
				else if (System.String.Equals(ObjectToAdd.Name, "Lohnkosten1d", StringComparison.OrdinalIgnoreCase) && ObjectToAdd as GAEB2000FieldRaw != null)
				{
					Lohnkosten1d = new Lohnkosten1d_Field(++i);
					
					var Field = (GAEB2000FieldRaw)ObjectToAdd;
					Lohnkosten1d.SetFromString(Field.Content);
				}
				else if (System.String.Equals(ObjectToAdd.Name, "Stoffkosten1d", StringComparison.OrdinalIgnoreCase) && ObjectToAdd as GAEB2000FieldRaw != null)
				{
					Stoffkosten1d = new Stoffkosten1d_Field(++i);
					
					var Field = (GAEB2000FieldRaw)ObjectToAdd;
					Stoffkosten1d.SetFromString(Field.Content);
				}
				else if (System.String.Equals(ObjectToAdd.Name, "Sonderkosten1d", StringComparison.OrdinalIgnoreCase) && ObjectToAdd as GAEB2000FieldRaw != null)
				{
					Sonderkosten1d = new Sonderkosten1d_Field(++i);
					
					var Field = (GAEB2000FieldRaw)ObjectToAdd;
					Sonderkosten1d.SetFromString(Field.Content);
				}
				else if (System.String.Equals(ObjectToAdd.Name, "NUKosten1d", StringComparison.OrdinalIgnoreCase) && ObjectToAdd as GAEB2000FieldRaw != null)
				{
					NUKosten1d = new NUKosten1d_Field(++i);
					
					var Field = (GAEB2000FieldRaw)ObjectToAdd;
					NUKosten1d.SetFromString(Field.Content);
				}
				else if (System.String.Equals(ObjectToAdd.Name, "AgbGesSum1d", StringComparison.OrdinalIgnoreCase) && ObjectToAdd as GAEB2000FieldRaw != null)
				{
					AgbGesSum1d = new AgbGesSum1d_Field(++i);
					
					var Field = (GAEB2000FieldRaw)ObjectToAdd;
					AgbGesSum1d.SetFromString(Field.Content);
				}
			}
		}
		#endregion
	}
}
