using System.CodeDom.Compiler;
namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.ZuschlPosition
{
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Bedarf_Field : GAEB_Field_enum
	{
		public enum EnumerationItems { _E, _M }
		private EnumerationItems? _Value;
		public override string GetName()
		{
			return "Bedarf";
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
			if(!_Value.HasValue) return false;
			return true;
		}
		public override string ToString()
		{
			if (!Value.HasValue) return "";
			return Value.ToString().TrimStart('_');
		}
		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}
		public override void SetFromString(string ValueToSet)
		{
			if(ValueToSet=="E") { _Value = Bedarf_Field.EnumerationItems._E; return;}
			if(ValueToSet=="M") { _Value = Bedarf_Field.EnumerationItems._M; return;}
		}

		#region Factory
		public Bedarf_Field(int GivenOrder)
		{
			this.Order = GivenOrder;
		}
		#endregion
	}
}
