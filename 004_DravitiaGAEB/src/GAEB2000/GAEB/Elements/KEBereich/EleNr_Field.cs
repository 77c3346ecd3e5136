using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KEBereich
{
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class EleNr_Field : GAEB_Field_alphanum
	{
	    private string _Value;

		public override string GetName()
		{
			return "EleNr";
		}

		public override string Value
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
				return _Valid(_Value);
		}

		private bool _Valid(string ValueToSet)
		{
			if (ValueToSet == null)
			{ return false; }

			if (ValueToSet.Length > 20)
			{ return false; }

			return true;
		}

		public override string ToString()
		{
			if (_Value != null)
				return _Value;
			else
				return "";
		}

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}
	
		public override void SetFromString(string ValueToSet)
		{
			var validValueToSet = ValueToSet;


			if (ValueToSet.Length > 20)
				validValueToSet = ValueToSet.Substring(0, 20);

			if (_Valid(validValueToSet))
					Value = validValueToSet;
		}

		public EleNr_Field(int GivenOrder)
		{
				Order = GivenOrder;
		}
	}
}
