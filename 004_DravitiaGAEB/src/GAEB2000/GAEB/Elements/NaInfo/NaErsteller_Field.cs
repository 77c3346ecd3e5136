using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.NaInfo
{
	#region Generated Code

	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class NaErsteller_Field : GAEB_Field_enum
	{
		public override string GetName()
		{
			return "NaErsteller";
		}

		public enum EnumerationItems
		{
			_AG,
			_AN
		}

		private EnumerationItems? _Value = null;
		public EnumerationItems? Value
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
			if (Value == null) { return ""; }

			return Value.ToString().TrimStart(new char[] { '_' });
		}

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		public override void SetFromString(string ValueToSet)
		{
			if (ValueToSet == "AG")
			{
				_Value = EnumerationItems._AG;
				return;
			}
			if (ValueToSet == "AN")
			{
				_Value = EnumerationItems._AN;
				return;
			}
		}

		public NaErsteller_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
	#endregion
}
