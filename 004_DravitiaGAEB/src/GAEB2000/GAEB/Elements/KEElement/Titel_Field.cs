using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KEElement
{
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Titel_Field : GAEB_Field_alphanum
	{
	    private string _Value;

		public override string GetName()
		{
			return "Titel";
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

			if (ValueToSet.Length > 40)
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


			if (ValueToSet.Length > 40)
				validValueToSet = ValueToSet.Substring(0, 40);

			if (_Valid(validValueToSet))
					Value = validValueToSet;
		}

		public Titel_Field(int GivenOrder)
		{
				Order = GivenOrder;
		}
	}
}
