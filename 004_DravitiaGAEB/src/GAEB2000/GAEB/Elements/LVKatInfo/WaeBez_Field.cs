using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.LVKatInfo
{
	#region Generated Code

	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class WaeBez_Field : GAEB_Field_alphanum
	{
		public override string GetName()
		{
			return "WaeBez";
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
			if(ValueToSet.Length > 50) { return false; }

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
			if (ValueToSet.Length > 50) { valueToParse = ValueToSet.Substring(0, 50); }

			if (_Valid(valueToParse))
			{
				Value = valueToParse;
			}
		}

		public WaeBez_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
	#endregion
}
