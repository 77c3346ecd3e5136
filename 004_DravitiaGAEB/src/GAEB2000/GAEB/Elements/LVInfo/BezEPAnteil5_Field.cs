using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.LVInfo
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class BezEPAnteil5_Field : GAEB_Field_alphanum
    {
        private string _Value;
        public override string GetName()
        {
            return "BezEPAnteil5";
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
            return this._Valid(this._Value);
        }
        private bool _Valid(string ValueToSet)
        {
			if (ValueToSet == null)
			{
				return false;
			}
					
					// maxLength
					if (ValueToSet.Length > 20)
					{
						return false;
					}
							return true;
		}
		public override string ToString()
		{
			if (_Value != null)
			{
				return _Value;
			}
			return "";
		}
		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}
		public override void SetFromString(string ValueToSet)
		{
			var trimmedValueToSet = ValueToSet;
			if (ValueToSet.Length > 20)
			{
				trimmedValueToSet = ValueToSet.Substring(0, 20);
			}
			if (this._Valid(trimmedValueToSet))
			{
				Value = trimmedValueToSet;
			}
		}
		public BezEPAnteil5_Field(int GivenOrder)
		{
			this.Order = GivenOrder;
		}
	}
}
