using System.CodeDom.Compiler;
namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.ZusText
{
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class TextRTF_Field : GAEB_Field_LVText
	{
		public override string GetName()
		{
			return "TextRTF";
		}
		public override bool Valid()
		{
			return _Valid(Text); 
		}
		private bool _Valid(string valueToSet)
		{
			if (valueToSet == null) return false;
			return true;
		}
		public override string ToString()
		{
			if(RtfText == null) return "";
			return RtfText;
		}
		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}
		public override void SetFromString(string valueToSet)
		{
			RtfText = valueToSet;
		}

		public TextRTF_Field(int GivenOrder)
		{
			this.Order = GivenOrder;
		}
	}
}
