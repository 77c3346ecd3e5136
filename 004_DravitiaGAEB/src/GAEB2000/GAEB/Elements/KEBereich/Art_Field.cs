using System.CodeDom.Compiler;


namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KEBereich
{
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Art_Field : GAEB_Field_enum
	{
		public enum EnumerationItems
		{
			_M,
			_C
		}

	    private EnumerationItems? _Value;

		public override string GetName()
		{
			return "Art";
		}

		public EnumerationItems? Value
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
			if (!_Value.HasValue)
			{ return false; }

			return true;
		}

		public override string ToString()
		{
			if (!Value.HasValue)
				return "";
			return Value.ToString().TrimStart('_');
		}

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}
	
		public override void SetFromString(string ValueToSet)
		{
			if (ValueToSet == "M")
			{
				_Value = EnumerationItems._M;
			}
			if (ValueToSet == "C")
			{
				_Value = EnumerationItems._C;
			}
		}

		public Art_Field(int GivenOrder)
		{
				Order = GivenOrder;
		}
	}
}
