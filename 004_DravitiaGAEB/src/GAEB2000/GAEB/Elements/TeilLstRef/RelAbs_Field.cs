using System;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.TeilLstRef
{
	/// <summary>
	///<BR>
	///####################<BR>
	///RelAbs ist
	///<BR>
	///####################<BR><BR>
	///RelAbs ist<BR>
///########<BR>
///Markierung relative (R) bzw. absolute (A) Liefermenge.<br>
///Bei mit A markierten Einheiten sind alle Positionen mit der gleichen Zeilennummer ein Los, 
///das nur gemeinsam beauftragt wird.
///<br>
///####################<BR><BR>
///      
	/// </summary>
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class RelAbs_Field : GAEB_Field_enum
	{
		private EnumerationItems? _Value;

		/// <summary>
		/// Value can be one of the following: R, A, 
		/// </summary>
		public enum EnumerationItems
		{
			_R,
			_A,
		}

		public override string GetName()
		{
			return "RelAbs";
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
			if (ValueToSet == "R")
			{
				_Value = EnumerationItems._R;
				return;
			}
			if (ValueToSet == "A")
			{
				_Value = EnumerationItems._A;
				return;
			}
		}

		public RelAbs_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}

	}
}
