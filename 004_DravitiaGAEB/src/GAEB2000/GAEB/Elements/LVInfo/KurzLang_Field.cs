using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.LVInfo
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class KurzLang_Field : GAEB_Field_enum
    {
        /// <summary>
        /// Enumeration for field KurzLang_Field.
        /// </summary>
        public enum EnumerationItems
        {
            _1 = 0,
            _2 = 1,
            _3 = 2,
        }

        public override string GetName()
        {
            return "KurzLang";
        }
        private EnumerationItems? _Value;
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
            return _Value.HasValue;
        }
        public override string ToString()
        {
            if (!Value.HasValue)
			{
				return "";
			}
			return Value.ToString().TrimStart('_');
        }
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }
        public override void SetFromString(string ValueToSet)
        {
            if (ValueToSet == "1")
            {
                _Value = EnumerationItems._1;
                return;
            }
            if (ValueToSet == "2")
            {
                _Value = EnumerationItems._2;
                return;
            }
            if (ValueToSet == "3")
            {
                _Value = EnumerationItems._3;
            }
        }
        public KurzLang_Field(int GivenOrder)
        {
            this.Order = GivenOrder;
        }
    }
}
