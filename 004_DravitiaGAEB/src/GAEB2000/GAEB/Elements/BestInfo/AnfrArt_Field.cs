using System;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.BestInfo
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class AnfrArt_Field : GAEB_Field_enum
	{
		public enum EnumerationItems
		{
			_P,
			_S,
			_A
		}

		public override string GetName()
		{
			return "AnfrArt";
		}

		private EnumerationItems? _Value;
		public EnumerationItems? Value
		{
			set
			{
				this._Value = value;

			}

			get
			{
				return _Value;
			}
		}

		public override bool Valid()
		{
			return this._Valid();
		}

		private bool _Valid()
		{
			return this._Value != null;
		}

		public override string ToString()
		{
			if (this.Value == null)
			{
			    return "";
			}

			return this.Value.ToString().TrimStart('_');
		}

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		public override void SetFromString(string ValueToSet)
		{
			if (ValueToSet == "P")
			{
				this._Value = EnumerationItems._P;
			}
			else if (ValueToSet == "S")
			{
				this._Value = EnumerationItems._S;
			}
			else if (ValueToSet == "A")
			{
				this._Value = EnumerationItems._A;
			}

		}

		public AnfrArt_Field(int GivenOrder)
		{
		    this.Order = GivenOrder;
		}
	}
}
