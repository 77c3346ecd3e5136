using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.NaInfo
{
	#region Generated Code

	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class NachtrStatus_Field : GAEB_Field_enum
	{
		public override string GetName()
		{
			return "NachtrStatus";
		}

		public enum EnumerationItems
		{
			_1,
			_2,
			_3,
			_4,
			_5,
			_6,
			_7,
			_8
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
			if (ValueToSet == "1")
			{
				_Value = EnumerationItems._1;
				return;
			}
			if (ValueToSet == "2")
			{
				_Value = EnumerationItems._2;
				return;
			}
			if (ValueToSet == "3")
			{
				_Value = EnumerationItems._3;
				return;
			}
			if (ValueToSet == "4")
			{
				_Value = EnumerationItems._4;
				return;
			}
			if (ValueToSet == "5")
			{
				_Value = EnumerationItems._5;
				return;
			}
			if (ValueToSet == "6")
			{
				_Value = EnumerationItems._6;
				return;
			}
			if (ValueToSet == "7")
			{
				_Value = EnumerationItems._7;
				return;
			}
			if (ValueToSet == "8")
			{
				_Value = EnumerationItems._8;
				return;
			}
		}

		public NachtrStatus_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
	#endregion
}
