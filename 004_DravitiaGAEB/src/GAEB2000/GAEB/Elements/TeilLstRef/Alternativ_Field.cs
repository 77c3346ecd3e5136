using System;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.TeilLstRef
{
	/// <summary>
	///<BR>
	///####################<BR>
	///Alternativ ist
	///<BR>
	///####################<BR><BR>
	///Alternativ ist<BR>
///########<BR>
///Markierung Gesamtpreis (G) bzw. Alternativposition (A).
///<br>
///####################<BR><BR>
///      
	/// </summary>
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Alternativ_Field : GAEB_Field_enum
	{
		private EnumerationItems? _Value;

		/// <summary>
		/// Value can be one of the following: G, A, 
		/// </summary>
		public enum EnumerationItems
		{
			_G,
			_A,
		}

		public override string GetName()
		{
			return "Alternativ";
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
			if (ValueToSet == "G")
			{
				_Value = EnumerationItems._G;
				return;
			}
			if (ValueToSet == "A")
			{
				_Value = EnumerationItems._A;
				return;
			}
		}

		public Alternativ_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}

	}
}
