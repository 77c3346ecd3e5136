using System.CodeDom.Compiler;
using System.Text.RegularExpressions;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.LVPosZuord
{
	#region Generated Code

	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class OZ_Field : GAEB_Field_OZ
	{
		public override string GetName()
		{
			return "OZ";
		}

		private string _Value = null;

		///<Summary>
		///This is the OZ of the position in the output! 
		///Values that don't fit to the expected pattern are ignored.
		///</Summary>
		public override string Value
		{
			get { return _Value; }
			set { if (_Valid(value)) { _Value = value; } }
		}

		public override bool Valid()
		{
			return _Valid(_Value);
		}

		private bool _Valid(string ValueToSet)
		{
			if (ValueToSet == null) { return false; }
			return _FormatOZValid(ValueToSet);
		}

		private bool _FormatOZValid(string ValueToSet)
		{
			if (ValueToSet.Length > 14)
			{
				return false;
			}
			
			return Regex.IsMatch(ValueToSet, @"^[\d ]*[a-zA-Z]?\z");
		}

		public override string ToString()
		{
			if (_Value == null){ return ""; }

			return _Value;
		}

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		public override void SetFromString(string ValueToSet)
		{
			_Value = ValueToSet;
		}

		public OZ_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
	#endregion
}
