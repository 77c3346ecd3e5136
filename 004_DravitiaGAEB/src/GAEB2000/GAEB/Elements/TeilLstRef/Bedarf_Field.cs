using System;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.TeilLstRef
{
	/// <summary>
	///<BR>
	///####################<BR>
	///Bedarf ist
	///<BR>
	///####################<BR><BR>
	///Bedarf ist<BR>
///########<BR>
///Markierung Eventualposition (E) bzw. Wahlposition (M).
///<br>
///####################<BR><BR>
///      
	/// </summary>
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Bedarf_Field : GAEB_Field_enum
	{
		private EnumerationItems? _Value;

		/// <summary>
		/// Value can be one of the following: E, M, 
		/// </summary>
		public enum EnumerationItems
		{
			_E,
			_M,
		}

		public override string GetName()
		{
			return "Bedarf";
		}

		public EnumerationItems? Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = value;
			}
		}

		public override bool Valid()
		{
			return _Valid();
		}

		private bool _Valid()
		{
			return _Value != null;
		}

		public override string ToString()
		{
			if (Value == null)
			{
				return "";
			}

			return Value.ToString().TrimStart('_');
		}

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		public override void SetFromString(string ValueToSet)
		{
			if (ValueToSet == "E")
			{
				_Value = EnumerationItems._E;
				return;
			}
			if (ValueToSet == "M")
			{
				_Value = EnumerationItems._M;
				return;
			}
		}

		public Bedarf_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}

	}
}
