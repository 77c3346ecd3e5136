namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Beschreibung
{
	using System.CodeDom.Compiler;

	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Kurztext_Field : GAEB_Field_LVText
	{
		public override string GetName()
		{
			return "Kurztext";
		}

		public override bool Valid()
		{
			return _Valid(Text);
		}

		private bool _Valid(string valueToSet)
		{
			return valueToSet != null;
		}

		public override string ToString()
		{
			if(RtfText == null)
			{
				return "";
			}
			else
			{
				return RtfText;
			}
		}

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		public override void SetFromString(string valueToSet)
		{
			RtfText = valueToSet;
		}

		public Kurztext_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
}
