using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.LVKatalog
{
	#region Generated Code

	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class DP_Field : GAEB_Field_enum
	{
		public override string GetName()
		{
			return "DP";
		}

		public enum EnumerationItems
		{
			_40,
			_50,
			_51,
			_61,
			_71,
			_80,
			_81,
			_82,
			_83,
			_84,
			_85,
			_86,
			_88,
			_89,
			_93,
			_94,
			_96,
			_97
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
			if (ValueToSet == "40")
			{
				_Value = EnumerationItems._40;
				return;
			}
			if (ValueToSet == "50")
			{
				_Value = EnumerationItems._50;
				return;
			}
			if (ValueToSet == "51")
			{
				_Value = EnumerationItems._51;
				return;
			}
			if (ValueToSet == "61")
			{
				_Value = EnumerationItems._61;
				return;
			}
			if (ValueToSet == "71")
			{
				_Value = EnumerationItems._71;
				return;
			}
			if (ValueToSet == "80")
			{
				_Value = EnumerationItems._80;
				return;
			}
			if (ValueToSet == "81")
			{
				_Value = EnumerationItems._81;
				return;
			}
			if (ValueToSet == "82")
			{
				_Value = EnumerationItems._82;
				return;
			}
			if (ValueToSet == "83")
			{
				_Value = EnumerationItems._83;
				return;
			}
			if (ValueToSet == "84")
			{
				_Value = EnumerationItems._84;
				return;
			}
			if (ValueToSet == "85")
			{
				_Value = EnumerationItems._85;
				return;
			}
			if (ValueToSet == "86")
			{
				_Value = EnumerationItems._86;
				return;
			}
			if (ValueToSet == "88")
			{
				_Value = EnumerationItems._88;
				return;
			}
			if (ValueToSet == "89")
			{
				_Value = EnumerationItems._89;
				return;
			}
			if (ValueToSet == "93")
			{
				_Value = EnumerationItems._93;
				return;
			}
			if (ValueToSet == "94")
			{
				_Value = EnumerationItems._94;
				return;
			}
			if (ValueToSet == "96")
			{
				_Value = EnumerationItems._96;
				return;
			}
			if (ValueToSet == "97")
			{
				_Value = EnumerationItems._97;
				return;
			}
		}

		public DP_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
	#endregion
}
