using System.CodeDom.Compiler;
using System;
namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.ZuschlPosition
{
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Entf_Field : GAEB_Field_bool
	{
		public override string GetName()
		{
			return "Entf";
		}
		private bool? _Value;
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
			if (_Value == null) return false;
			return true;
		}
		public override string ToString()
		{
			if(Value == null) return "";
			if(Value == false) return " ";
			return "J";
		}
		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}
		public override void SetFromString(string valueToSet)
		{
			Value = !String.IsNullOrWhiteSpace(valueToSet) && valueToSet.Trim() == "J";
		}

		#region Factory
		public Entf_Field(int givenOrder)
		{
			this.Order = givenOrder;
		}
		#endregion
	}
}
