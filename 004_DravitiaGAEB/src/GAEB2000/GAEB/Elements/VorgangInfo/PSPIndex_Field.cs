using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.VorgangInfo
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class PSPIndex_Field: GAEB_Field_alphanum
    {
		public override string GetName()
		{
			return "PSPIndex";
		}

		private string _Value;

		/// <summary>
		/// Not in attribute mode
		/// </summary>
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
            if (_Value != null)
				return _Value;
			return "";
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }

        public override void SetFromString(string ValueToSet)
		{
			var stringToSet = ValueToSet;
			if (ValueToSet.Length > 30)
			{
				stringToSet = ValueToSet.Substring(0, 30);
			}
			if (_Valid(stringToSet))
			{
				Value = stringToSet;
			}
		}

		public PSPIndex_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
}
