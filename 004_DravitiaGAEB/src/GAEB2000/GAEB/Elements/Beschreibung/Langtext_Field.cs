namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Beschreibung
{
	using System.CodeDom.Compiler;

	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Langtext_Field : GAEB_Field_LVText_Langtext
	{
		private GAEB2000LangtextRaw _Value;

		public override string GetName()
		{
			return "Langtext";
		}

		public override GAEB2000LangtextRaw Value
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

		private bool _Valid(GAEB2000LangtextRaw ValueToSet)
		{
			return ValueToSet != null;
		}

		public override string ToString()
		{
			if(_Value == null)
			{
				return "";
			}
			else
			{
				return _Value.ToString();
			}
		}

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		public override void SetFromString(string ValueToSet)
		{
			_Value = new GAEB2000LangtextRaw { RtfText = ValueToSet };
		}

		public string ToASCIIString()
		{
			return _Value is null ? "" : _Value.Text;
		}

		public Langtext_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
}
