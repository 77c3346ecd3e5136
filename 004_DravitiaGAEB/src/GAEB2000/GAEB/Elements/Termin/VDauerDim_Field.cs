using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Termin
{
	/// <summary>
	///<BR>
	///####################<BR>
	///VDauerDim ist
	///<BR>
	///####################<BR><BR>
	///VDauerDim ist<BR>
///########<BR>
///Vorgabe zur Vorhaltedauer der ILV im Format Leistungsverzeichnis z.B. in Tagen
///<br>
///####################<BR><BR>
///      
	/// </summary>
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class VDauerDim_Field : GAEB_Field_alphanum
	{
		private string _Value;

		public override string GetName()
		{
			return "VDauerDim";
		}

		public override string Value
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
			return _Valid(_Value);
		}

		private bool _Valid(string ValueToSet)
		{
			if (ValueToSet == null)
			{
				return false;
			}
			if (ValueToSet.Length > 10)
			{
				return false;
			}
			return true;
		}

		public override string ToString()
		{
			if (_Value != null)
			{
				return _Value;
			}
			else
			{
				return "";
			}
		}

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		public override void SetFromString(string ValueToSet)
		{
			var StringCut = ValueToSet;
			if (ValueToSet.Length > 10)
			{
				StringCut = ValueToSet.Substring(0, 10);
			}
			if (_Valid(StringCut))
			{
				Value = StringCut;
			}

		}

		public VDauerDim_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
}
