using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.LVKatInfo
{
	#region Generated Code

	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Inhalt_Field : GAEB_Field_Text
	{
		public override string GetName()
		{
			return "Inhalt";
		}

		private string _Value = null;
		public override string Value
		{
			get { return _Value; }
			set { _Value = value; }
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
			if (Value != null){ return Value; }

			return "";
		}

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		public override void SetFromString(string valueToSet)
		{
			_Value = valueToSet;
		}

		public Inhalt_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
	#endregion
}
