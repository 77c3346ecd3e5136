
namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.BestPosition
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class VersArt_Field : GAEB_Field_alphanum
	{
		public override string GetName()
		{
			return "VersArt";
		}

		private string _Value;
		public override string Value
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
			return this._Valid(_Value);
		}

		private bool _Valid(string ValueToSet)
		{
			if (ValueToSet == null)
			{
				return false;
			}
			if (ValueToSet.Length > 30)
			{
				return false;
			}
			return true;
		}

		public override string ToString()
		{
			if (this._Value != null)
			{
				return this._Value;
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
			var value = ValueToSet;
			if (ValueToSet.Length > 30)
			{
				value = ValueToSet.Substring(0, 30);
			}

			if (this._Valid(value))
			{
				this.Value = value;
			}

		}

		public VersArt_Field(int GivenOrder)
		{
		    this.Order = GivenOrder;
		}
	}
}
