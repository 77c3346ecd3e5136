using System;
using Dravitia.GAEB;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Abhaengigkeit
{
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class AbhgTyp_Field : GAEB_Field_enum
    {
         public enum EnumerationItems
        { 
            _NF, _AF, _EF, _SF
        };
        private EnumerationItems? _Value;
        public override string GetName() => "AbhgTyp";
        
        public EnumerationItems? Value
        {
            get => _Value;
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
            
            if(_Value == null)
            {
                return "";
            }
            return Value.ToString().TrimStart(new char[] {'_'});
        }
        
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }
        
        public override void SetFromString(string ValueToSet)
        {
            if(ValueToSet == "NF")
            {
                _Value = EnumerationItems._NF;
                return;
            }
            if(ValueToSet == "AF")
            {
                _Value = EnumerationItems._AF;
                return;
            }
            if(ValueToSet == "EF")
            {
                _Value = EnumerationItems._EF;
                return;
            }
            if(ValueToSet == "SF")
            {
                _Value = EnumerationItems._SF;
                return;
            }
        }
        
        public AbhgTyp_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
