namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.BestInfo
{
	using System.CodeDom.Compiler;

	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class WaeBez_Field : GAEB_Field_alphanum
	{
		private string _Value;

		public override string GetName()
		{
			return "WaeBez";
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
			if(ValueToSet == null)
			{
				return false;
			}
			else if(ValueToSet.Length > 50)
			{
				return false;
			}
			return true;
		}

		public override string ToString()
		{
			if(_Value != null)
			{
				return _Value;
			}
			else
			{
				return "";
			}
		}

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		public override void SetFromString(string ValueToSet)
		{
			var setCopy = ValueToSet;
			if(ValueToSet.Length > 50)
			{
				setCopy = ValueToSet.Substring(0, 50);
			}
			if(_Valid(setCopy))
			{
				Value = setCopy;
			}
		}

		public WaeBez_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
}
