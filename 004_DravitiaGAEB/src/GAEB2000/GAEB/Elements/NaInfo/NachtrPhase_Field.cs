using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.NaInfo
{
	#region Generated Code

	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class NachtrPhase_Field : GAEB_Field_enum
	{
		public override string GetName()
		{
			return "NachtrPhase";
		}

		public enum EnumerationItems
		{
			_A,
			_N,
			_V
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
			if (ValueToSet == "A")
			{
				_Value = EnumerationItems._A;
				return;
			}
			if (ValueToSet == "N")
			{
				_Value = EnumerationItems._N;
				return;
			}
			if (ValueToSet == "V")
			{
				_Value = EnumerationItems._V;
				return;
			}
		}

		public NachtrPhase_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
	#endregion
}
