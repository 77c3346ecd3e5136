namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Beschreibung
{
	using System.CodeDom.Compiler;
	using System;

	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class LangtextTA_Field : GAEB_Field_bool
	{
		private bool? _Value;

		public override string GetName()
		{
			return "LangtextTA";
		}

		public override bool? Value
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
				if(Value == false)
				{
					return " ";
				}
				else
				{
					return "J";
				}
			}
		}

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		public override void SetFromString(string valueToSet)
		{
			Value = !string.IsNullOrWhiteSpace(valueToSet) && valueToSet.Trim() == "J";
		}

		public LangtextTA_Field(int givenOrder)
		{
			Order = givenOrder;
		}
	}
}
