namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Bestellung
{
	using System.CodeDom.Compiler;
	using System;

	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class DP_Field : GAEB_Field_enum
	{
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
			_97,

			// Names the converter uses for the values above, by their position.
			Item06 = _81,
			Item07 = _82,
			Item08 = _83,
			Item09 = _84,
			Item10 = _85,
			Item11 = _86,
			Item14 = _93,
			Item15 = _94,
			Item16 = _96
		}

		private EnumerationItems? _Value;

		public override string GetName()
		{
			return "DP";
		}

		public new EnumerationItems? Value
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
			if(Value == null)
			{
				return "";
			}
			else
			{
				// The converter's Item.. names share their values; the code's own "_" name is written.
				return Array.Find(Enum.GetNames(typeof(EnumerationItems)), n => n[0] == '_' && Enum.Parse<EnumerationItems>(n) == Value).TrimStart('_');
			}
		}

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		public override void SetFromString(string ValueToSet)
		{
			if(ValueToSet == "40")
			{
				_Value = EnumerationItems._40;
			}
			else if(ValueToSet == "50")
			{
				_Value = EnumerationItems._50;
			}
			else if(ValueToSet == "51")
			{
				_Value = EnumerationItems._51;
			}
			else if(ValueToSet == "61")
			{
				_Value = EnumerationItems._61;
			}
			else if(ValueToSet == "71")
			{
				_Value = EnumerationItems._71;
			}
			else if(ValueToSet == "80")
			{
				_Value = EnumerationItems._80;
			}
			else if(ValueToSet == "81")
			{
				_Value = EnumerationItems._81;
			}
			else if(ValueToSet == "82")
			{
				_Value = EnumerationItems._82;
			}
			else if(ValueToSet == "83")
			{
				_Value = EnumerationItems._83;
			}
			else if(ValueToSet == "84")
			{
				_Value = EnumerationItems._84;
			}
			else if(ValueToSet == "85")
			{
				_Value = EnumerationItems._85;
			}
			else if(ValueToSet == "86")
			{
				_Value = EnumerationItems._86;
			}
			else if(ValueToSet == "88")
			{
				_Value = EnumerationItems._88;
			}
			else if(ValueToSet == "89")
			{
				_Value = EnumerationItems._89;
			}
			else if(ValueToSet == "93")
			{
				_Value = EnumerationItems._93;
			}
			else if(ValueToSet == "94")
			{
				_Value = EnumerationItems._94;
			}
			else if(ValueToSet == "96")
			{
				_Value = EnumerationItems._96;
			}
			else if(ValueToSet == "97")
			{
				_Value = EnumerationItems._97;
			}
		}

		public DP_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
}
