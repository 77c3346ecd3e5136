using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.LVInfo
{
	#region Generated Code

	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class BezEPAnteil1_Field : GAEB_Field_alphanum
	{
		public override string GetName()
		{
			return "BezEPAnteil1";
		}

		private string _Value = null;
		public override string Value
		{
			get { return _Value; }
			set { _Value = value; }
		}

		public override bool Valid()
		{
			return _Valid(_Value);
		}

		private bool _Valid(string ValueToSet)
		{
			if (ValueToSet == null) { return false; }

			//Check length
			if(ValueToSet.Length > 20) { return false; }

			return true;

		}

		public override string ToString()
		{
			if (_Value != null){ return _Value; }

			return "";
		}

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		public override void SetFromString(string ValueToSet)
		{
			//Apply restricting?
			string valueToParse = ValueToSet;
			if (ValueToSet.Length > 20) { valueToParse = ValueToSet.Substring(0, 20); }

			if (_Valid(valueToParse))
			{
				Value = valueToParse;
			}
		}

		public BezEPAnteil1_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
	#endregion
}
